namespace BreakItDown.ModelConverter
{
   using System;
   using System.Windows.Data;
   using BreakItDown.Model;

   /// <summary>
   /// Converts the TShirtSize to SliderValue.
   /// </summary>
   /// <remarks>
   /// This is used when displaying the TShirtSize on the Slider.
   /// </remarks>
   internal class EstimationSliderValueConverter : IValueConverter
   {
      /// <summary>
      /// Converts the specified value.
      /// </summary>
      /// <param name="value">The value.</param>
      /// <param name="targetType">Type of the target.</param>
      /// <param name="parameter">The parameter.</param>
      /// <param name="culture">The culture.</param>
      /// <returns></returns>
      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         // A node with no relative estimation has a null size, which gives the slider no value.
         if (value == null)
         {
            return null;
         }

         TShirtSizeEstimation ts = (TShirtSizeEstimation)value;
         // Slider positions 0 to 5 follow the declaration order of TShirtSizeEstimation, so adding
         // or reordering a size means changing both switches together.
         switch (ts)
         {
            case TShirtSizeEstimation.XS:
               return 0d;
            case TShirtSizeEstimation.S:
               return 1d;
            case TShirtSizeEstimation.M:
               return 2d;
            case TShirtSizeEstimation.L:
               return 3d;
            case TShirtSizeEstimation.XL:
               return 4d;
            case TShirtSizeEstimation.XXL:
               return 5d;
            default:
               return null;
         }

      }

      /// <summary>
      /// Converts the back.
      /// </summary>
      /// <param name="value">The value.</param>
      /// <param name="targetType">Type of the target.</param>
      /// <param name="parameter">The parameter.</param>
      /// <param name="culture">The culture.</param>
      /// <returns></returns>
      public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         if (value == null)
         {
            return null;
         }

         // The slider reports a double, and Convert.ToInt32 rounds it to the nearest whole number
         // with ties going to the even one, e.g. 2.5 gives M and 3.5 gives XL.
         int intValue = System.Convert.ToInt32(value);

         switch (intValue)
         {
            case 0:
               return TShirtSizeEstimation.XS;
            case 1:
               return TShirtSizeEstimation.S;
            case 2:
               return TShirtSizeEstimation.M;
            case 3:
               return TShirtSizeEstimation.L;
            case 4:
               return TShirtSizeEstimation.XL;
            case 5:
               return TShirtSizeEstimation.XXL;
            // Values outside 0 to 5 return null instead of throwing.
            default:
               return null;
         }
      }
   }
}

using System;
using System.Globalization;
using System.Windows.Data;

/// <summary>
/// Convert a current page name to a boolean value.
/// The converter's parameter is the name of the page this particular instance of converter is tied to.
/// </summary>
namespace QualitySpy.UI.Converters
{
    class CurrentPageToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// True only when the bound current page name equals the page name given as converter
        /// parameter; a null value or parameter compares as ordinary strings.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var pageName = (string)parameter;
            var currentPage = (string)value;
            return pageName == currentPage;
        }

        /// <summary>
        /// Bindings using this converter are one-way, so converting back is never expected.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

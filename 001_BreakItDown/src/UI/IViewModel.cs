namespace BreakItDown.UI
{
   /// <summary>
   /// Exposes a Model.
   /// </summary>
   public interface IViewModel
   {
      /// <summary>
      /// Gets the model.
      /// </summary>
      /// <value>The model.</value>
      object Model { get; }
   }
}

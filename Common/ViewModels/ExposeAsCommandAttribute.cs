using System;

namespace PurpleBox.Common.ViewModels
{
    /// <summary>
    /// Marks a view-model method that a view offers as a command.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExposeAsCommandAttribute : Attribute
    {
    }
}

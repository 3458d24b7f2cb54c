using System;

namespace WinFormsHelper.Classes
{
    /// <summary>
    /// Blokada liczby miejsc po przecinku w polach tekstowych
    /// </summary>
    public class TextBoxDecimalPlacesBlocker
    {
        /// <summary>
        /// Empty constructor, so creating an instance has no side effects.
        /// </summary>
        public TextBoxDecimalPlacesBlocker()
        {
        }
    }
}

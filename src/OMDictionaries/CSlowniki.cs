using System;

namespace OMDictionaries
{
    /// <summary>
    /// Słowniki aplikacji
    /// </summary>
    public class CSlowniki
    {
        /// <summary>
        /// Empty constructor, so creating an instance has no side effects.
        /// </summary>
        public CSlowniki()
        {
        }
    }
}

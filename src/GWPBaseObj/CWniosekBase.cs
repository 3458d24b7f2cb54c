using System;

namespace GWPBaseObj
{
    /// <summary>
    /// Podstawa wniosku: nagłówek z nazwą aplikacji i wersjami
    /// </summary>
    public class CWniosekBase
    {
        /// <summary>
        /// Header strings start empty, never null, and MODYFIKOWANO starts false.
        /// </summary>
        public String APLIKACJA = "";
        public String APP_WERSJA = "";
        public String SCHEMAT_WERSJA = "";
        public bool MODYFIKOWANO;
    }
}

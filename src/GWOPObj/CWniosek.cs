/*
 * Adds the sections of a POKL payment wniosek to the header inherited from CWniosekBase, as six
 * untyped ArrayList fields. Each field stays null until its matching Inicjuj method assigns a new
 * empty list. Calling that method again replaces the list and drops what the section held.
 */
using System;
using System.Collections;

using GWPBaseObj;

namespace GWOPObj
{
    /// <summary>
    /// Wniosek o płatność POKL z jego sekcjami
    /// </summary>
    public class CWniosek : CWniosekBase
    {
        /// <summary>
        /// Elements are typed as object, so code that reads them must cast;
        /// CAppContext.InicjujWniosek leaves all six non-null and empty.
        /// </summary>
        public ArrayList PostepFinansowy;
        public ArrayList ZrodlaFinansowania;
        public ArrayList RozliczenieKwoty;
        public ArrayList ZestawienieDokumentow;
        public ArrayList InstytucjeZrodlaFinansowania;
        public ArrayList Zalacznik2;

        public void InicjujPostepFinansowy()
        {
            PostepFinansowy = new ArrayList();
        }

        public void InicjujZrodlaFinansowania()
        {
            ZrodlaFinansowania = new ArrayList();
        }

        public void InicjujRozliczenieKwoty()
        {
            RozliczenieKwoty = new ArrayList();
        }

        public void InicjujZestawienieDokumentow()
        {
            ZestawienieDokumentow = new ArrayList();
        }

        public void InicjujInstytucjeZrodlaFinansowania()
        {
            InstytucjeZrodlaFinansowania = new ArrayList();
        }

        public void InicjujZalacznik2()
        {
            Zalacznik2 = new ArrayList();
        }
    }
}

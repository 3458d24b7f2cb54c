/*
 * Starts the application by creating the context and turning on the /niewidomi colour mode if that
 * argument is given. It then initialises an empty wniosek and runs a bare main form whose title
 * and background come from the context.
 */
using System;
using System.Windows.Forms;

using GWOPCtx;

namespace GWOPApp
{
    static class Program
    {
        /// <summary>
        /// Start aplikacji: kontekst, nowy wniosek i główne okno
        /// </summary>
        /// <param name="args">/niewidomi - kolory dla niewidomych</param>
        [STAThread]
        static void Main(string[] args)
        {
            CAppContext ctx = new CAppContext();
            // Array.IndexOf needs an exact, case-sensitive match, but the switch may sit at any
            // position among the arguments.
            if (Array.IndexOf(args, "/niewidomi") >= 0)
            {
                ctx.NiewidomiFlag = true;
                ctx.TempCtrl.NiewidomiFlag = true;
            }
            ctx.InicjujWniosek();

            Form frmMain = new Form();
            // APP_WERSJA carries its own leading space, so the title reads "GWOP_POKL (7.5.2)".
            frmMain.Text = ctx.Wniosek.APLIKACJA + ctx.Wniosek.APP_WERSJA;
            frmMain.BackColor = ctx.TempCtrl.BackgroundColor;
            ctx.MainFormReference = frmMain;

            Application.Run(frmMain);
        }
    }
}

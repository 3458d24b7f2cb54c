using System;
using System.Windows.Forms;

namespace GWOPControls
{
    /// <summary>
    /// Panel aplikacji, któremu TemplateController nadaje kolor tła
    /// </summary>
    public class OM_Panel : Panel
    {
    }
}

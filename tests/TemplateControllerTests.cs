/*
 * Runs ChangeStyle in both modes over a panel holding labels, tabs, grids, check and radio boxes
 * and a nested OM_Panel. It checks that text, tab page, grid and nested panel colours follow the
 * mode, while a label without text keeps its default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using GWOPApp.Classes;
using GWOPControls;

namespace GWOPApp.Tests
{
    public class TemplateControllerTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ChangeStyle_PrzekolorowujeCaleDrzewoKontrolek(bool niewidomi)
        {
            Color font = niewidomi ? Color.GreenYellow : Color.White;
            Color tlo = niewidomi ? Color.Black : Color.FromArgb(4, 60, 135);

            Panel okno = new Panel();
            Label etykieta = new Label();
            etykieta.Text = "Kwota";
            Label pustaEtykieta = new Label();
            // The default colour is saved first, because the test requires a label with empty Text
            // to be left unchanged.
            Color pustaKolor = pustaEtykieta.ForeColor;
            TabControl zakladki = new TabControl();
            TabPage strona = new TabPage();
            zakladki.TabPages.Add(strona);
            DataGridView domyslnaSiatka = new DataGridView();
            DataGridView siatka = new DataGridView();
            siatka.BackgroundColor = Color.Red;
            CheckBox pole = new CheckBox();
            RadioButton opcja = new RadioButton();
            Panel zwyklyPanel = new Panel();
            OM_Panel panelO = new OM_Panel();
            // OM_Panel sits one level down, inside a plain panel, so its colour proves that
            // ChangeStyle walks child controls recursively.
            zwyklyPanel.Controls.Add(panelO);
            okno.Controls.AddRange(new Control[] { etykieta, pustaEtykieta, zakladki, domyslnaSiatka, siatka, pole, opcja, zwyklyPanel });

            TemplateController tc = new TemplateController(niewidomi);
            tc.ChangeStyle(okno);

            // Colours are compared through ToArgb, because a Color from FromArgb and a named Color
            // with the same value are not equal as structs.
            Assert.Equal(tlo.ToArgb(), tc.BackgroundColor.ToArgb());
            Assert.Equal(font, etykieta.ForeColor);
            Assert.Equal(pustaKolor, pustaEtykieta.ForeColor);
            Assert.Equal(tlo.ToArgb(), strona.BackColor.ToArgb());
            Assert.Equal(tlo.ToArgb(), siatka.BackgroundColor.ToArgb());
            // A grid still on its default AppWorkspace background is recoloured only in niewidomi
            // mode, while the red grid is recoloured in both modes.
            Assert.Equal(niewidomi ? tlo : SystemColors.AppWorkspace, domyslnaSiatka.BackgroundColor);
            Assert.Equal(font, pole.ForeColor);
            Assert.Equal(font, opcja.ForeColor);
            Assert.Equal(tlo.ToArgb(), panelO.BackColor.ToArgb());
        }
    }
}

/*
 * Applies one of two colour schemes, chosen by a boolean flag, to a Windows Forms control tree.
 * ChangeStyle picks a font colour and a background colour from the flag, restyles the given
 * control according to its type, then recurses into its children, so one call on a form restyles
 * everything inside it. BackgroundColor exposes the current scheme's background for callers. The
 * flag can be changed at any time and takes effect on the next ChangeStyle call or property read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GWOPControls;

namespace GWOPApp.Classes
{
    public class TemplateController
    {
        /// <summary>
        /// Czy dla niewidomych
        /// </summary>
        private bool niewidomiFlag;
        public bool NiewidomiFlag
        {
            get { return niewidomiFlag; }
            set { niewidomiFlag = value; }
        }

        /// <summary>
        /// Two palettes: the flag selects the first pair (background and font) when true and the
        /// second pair when false.
        /// </summary>
        private readonly Color backgroundColorNiewidomi = Color.Black;
        private readonly Color fontColorNiewidomi = Color.GreenYellow;
        private readonly Color backgroundColorNormal = Color.FromArgb(4, 60, 135);
        private readonly Color fontColorNormal = Color.White;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="flag">Niewidomi: T/N</param>
        public TemplateController(bool flag)
        {
            niewidomiFlag = flag;
        }
        
        public Color BackgroundColor
        {
            get
            {
                if(niewidomiFlag)
                {
                    return backgroundColorNiewidomi;
                }
                else
                {
                    return backgroundColorNormal;
                }
            }
        }

        /// <summary>
        /// Modyfikacja koloru czcionki i koloru tła
        /// </summary>
        /// <param name="c">Kontrolki do zmiany</param>
        public void ChangeStyle(Control c)
        {
            // All three colours come from the same two-way choice, so dataGridViewColor equals
            // controlColor in both schemes.
            Color fontColor;
            Color controlColor;
            Color dataGridViewColor;
            if(niewidomiFlag)
            {
                fontColor = fontColorNiewidomi;
                controlColor = backgroundColorNiewidomi;
                dataGridViewColor = backgroundColorNiewidomi;
            }
            else
            {
                fontColor = fontColorNormal;
                controlColor = backgroundColorNormal;
                dataGridViewColor = backgroundColorNormal;
            }

            // RÓŻNE KONTROLKI
            if (c is Label)
            {
                Label lb = (Label)c;
                // Labels with empty text keep their current fore colour.
                if (lb.Text != "")
                {
                    lb.ForeColor = fontColor;
                }
            }
            else if (c is TabPage)
            {
                c.BackColor = controlColor;
            }
            else if (c is DataGridView)
            {
                DataGridView dgv = (DataGridView)c;
                // With the flag false, a grid whose background is still SystemColors.AppWorkspace
                // is left alone and any other grid is recoloured; with the flag true every grid is
                // recoloured. For example, flag false and AppWorkspace background makes the
                // condition false, so nothing changes.
                if (dgv.BackgroundColor != System.Drawing.SystemColors.AppWorkspace || NiewidomiFlag)
                {
                    dgv.BackgroundColor = dataGridViewColor;
                }
            }
            else if (c is CheckBox)
            {
                c.ForeColor = fontColor;
            }
            else if (c is RadioButton)
            {
                c.ForeColor = fontColor;
            }
            else if (c.GetType().ToString() == "GWOPControls.OM_Panel")
            {
                c.BackColor = controlColor;
            }


            // Recursion runs whether or not the control matched a case above, so children of
            // unmatched containers such as plain panels or the form itself are still reached.
            foreach (Control childC in c.Controls)
            {
                ChangeStyle(childC);
            }
        }
    }
}

/*
 * Holds shared application state: the current application objects, the dictionaries, the main
 * form, a table of open dialogs, a template controller and several flags. The constructor creates
 * the dictionaries, computes the autosave path (creating its folder if needed), a decimal-places
 * blocker and a TemplateController. InicjujWniosek replaces Wniosek with a fresh object, runs its
 * initialisers in a fixed order and then stamps its metadata.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using GWPBaseObj;
using GWOPObj;
using OMDictionaries;
using WinFormsHelper.Classes;
using GWOPApp.Classes;

namespace GWOPCtx
{
    public class CAppContext
    {
        /// <summary>
        /// Starts as true until a caller sets WCZYTANO_FLAG.
        /// </summary>
        private Boolean wczytanoFlag = true;

        /// <summary>
        /// Stays empty until GenerateAutoSaveFileName runs; the constructor calls it, so it is set
        /// once construction finishes.
        /// </summary>
        public String AUTOSAVE_FILENAME = "";

        private bool niewidomiFlag;
        public bool NiewidomiFlag
        {
            get { return niewidomiFlag; }
            set { niewidomiFlag = value; }
        }

        private TemplateController templateController;
        public TemplateController TempCtrl
        {
            get { return templateController; }
            set { templateController = value; }
        }

        private bool m_SprawdzCalosc;
        /// <summary>
        /// XmlIgnore keeps this property out of XmlSerializer output and input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool SprawdzCalosc
        {
            get
            {
                return m_SprawdzCalosc;
            }
            set
            {
                m_SprawdzCalosc = value;
            }
        }

        public CAppContext()
        {
            m_objSlowniki = new CSlowniki();
            GenerateAutoSaveFileName();

            Blocker = new TextBoxDecimalPlacesBlocker();

            // NiewidomiFlag is still its default false here, so the controller starts in the
            // normal scheme. The bool is copied, so later changes to this class's NiewidomiFlag do
            // not reach the controller; set TempCtrl.NiewidomiFlag for that.
            templateController = new TemplateController(NiewidomiFlag);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Boolean WCZYTANO_FLAG
        {
            get
            {
                return wczytanoFlag;
            }
            set
            {
                wczytanoFlag = value;
            }
        }

        public TextBoxDecimalPlacesBlocker Blocker;

        public void GenerateAutoSaveFileName()
        {
            // Builds a fixed subfolder path under the roaming application data folder and creates
            // it only when missing; an IO failure here throws out of the constructor. The result
            // is that folder path followed by \autosave.dat.
            String path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GalneVio Generator WNA";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            AUTOSAVE_FILENAME = path + "\\autosave.dat";
        }

        private Hashtable _htFormsDialogs;
        public Hashtable htFormsDialogs
        {
            get
            {
                // Created lazily on first read; assigning null makes the next read create a new
                // empty table.
                if (_htFormsDialogs == null)
                {
                    _htFormsDialogs = new Hashtable();
                }
                return _htFormsDialogs;
            }
            set
            {
                _htFormsDialogs = value;
            }
        }
        public Type otwarteOkno;

        private System.Windows.Forms.Form frmMain;
        public Form MainFormReference
        {
            get
            {
                return frmMain;
            }
            set
            {
                frmMain = value;
            }
        }

        /// <summary>
        /// Callers assign a function that maps a form type to its toolbar button; GetButton is null
        /// until then.
        /// </summary>
        public delegate ToolStripButton GetButtonDelegate(Type typeForm);
        public GetButtonDelegate GetButton;

        public void InicjujWniosek()
        {
            // The new object replaces any previous one before the initialisers run.
            Wniosek = new GWOPObj.CWniosek();

            this.Wniosek.InicjujPostepFinansowy();
            this.Wniosek.InicjujZrodlaFinansowania();
            this.Wniosek.InicjujRozliczenieKwoty();
            this.Wniosek.InicjujZestawienieDokumentow();
            this.Wniosek.InicjujInstytucjeZrodlaFinansowania();
            this.Wniosek.InicjujZalacznik2();
            

            Wniosek.APLIKACJA = "GWOP_POKL";
            Wniosek.APP_WERSJA = " (7.5.2)";
            Wniosek.SCHEMAT_WERSJA = " (7.5.2)";
            // Set last, so the fresh object ends up marked unmodified whatever the initialisers
            // did.
            Wniosek.MODYFIKOWANO = false;
        }

        private CWniosekBase m_objCWn;
        public CWniosekBase CWnObj
        {
            get
            {
                return m_objCWn;
            }
            set
            {
                m_objCWn = value;
            }
        }

        private CWniosekBase m_objCWnALT;
        public CWniosekBase CWnObjALT
        {
            get
            {
                return m_objCWnALT;
            }
            set
            {
                m_objCWnALT = value;
            }
        }

        private CWniosek m_objWniosek;
        public CWniosek Wniosek
        {
            get
            {
                return m_objWniosek;
            }
            set
            {
                m_objWniosek = value;
            }
        }

        private OMDictionaries.CSlowniki m_objSlowniki;
        public OMDictionaries.CSlowniki Slowniki
        {
            get
            {
                return m_objSlowniki;
            }
            set
            {
                m_objSlowniki = value;
            }
        }
    }
}

/*
 * Keeps a set of keyed values in the store inherited from MainDataModule, copies them between that
 * store and a Page1 form, and writes them to a print Render. Initialize sets defaults, GetData
 * copies form to store, SetData copies store to form, and FillRender prints one of three branches
 * chosen by the TERMIN_RADIO value. Each override calls its base version first.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Lormebex.Printing;
using Lormebex;
namespace Lormebex.Ciaza {
	public abstract class CiazaDataModule : MainDataModule {

        /// <summary>
        /// Keys into the inherited indexed store; GetData, SetData and FillRender all read and
        /// write under these strings, so renaming one moves where the value is kept.
        /// </summary>
        public static readonly string OM_KEY          = "om";
        public static readonly string WIEK_CIAZOWY_KEY = "wiek_ci";
        public static readonly string CIAZA_MNOGA     = "mnoga";
        public static readonly string NUMER_CIAZY     = "nr_ciazy";
        public static readonly string NAEGEL_TERMIN   = "naegel_termin";
        public static readonly string TRANSFER_DATA   = "datatrans";
        public static readonly string POROD_DATA      = "dataporod";
        public static readonly string TERMIN_RADIO    = "terminradio";
        public static readonly string NUMER_PORODU    = "porodnumer";
       
        /// <summary>
        /// Sentinel for an unknown date: GetData stores it when DataNieznana is checked, and
        /// SetData and FillRender detect it only by equality with this exact value.
        /// </summary>
        public static DateTime UnknownDate = new DateTime(1900, 1, 1);



        /// <summary>
        /// Reads the CIAZA_MNOGA flag, which GetData never writes; Initialize and
        /// CiazaModule.SetProperty set it.
        /// </summary>
        public bool IsCiazaMnoga() {
            return GetBool(CiazaDataModule.CIAZA_MNOGA);
        }

		public CiazaDataModule() {

          
		}

		

		public override void Initialize() {
			base.Initialize();
            // With TERMIN_RADIO at 2, a fresh record prints through the OM_KEY branch, and OM_KEY
            // holds the current time rather than the sentinel.
            this[OM_KEY] = DateTime.Now;
            this[WIEK_CIAZOWY_KEY] = "";
            this[NUMER_CIAZY] = 1;
            this[NUMER_PORODU] = 0;
            this[CIAZA_MNOGA] = false;
            this[NAEGEL_TERMIN] = "";
       this[TRANSFER_DATA] = DateTime.Now;
            this[POROD_DATA] = DateTime.Now;
            this[TERMIN_RADIO] =2;
            
       
		}
        public override void GetData(Control control) {
            base.GetData(control);
            if(control is Page1) {
                Page1 page = (Page1) control;
                // A checked DataNieznana overrides whatever the date picker shows, so the picker
                // value is discarded.
                if(page.DataNieznana.Checked) {
                    this[OM_KEY] = CiazaDataModule.UnknownDate;

                }
                else {
                    this[OM_KEY] = page.OstatniaMiesiaczka.Value;

                }
                this [WIEK_CIAZOWY_KEY] = page.WiekCiazowy.Text;
                // The Value is cast to int before storage, matching the GetInt read in SetData.
                this [NUMER_CIAZY] =  (int)page.CiazaNumer.Value;
                this[NAEGEL_TERMIN] = page.NaegelTermin.Text;
                this[TRANSFER_DATA] = page.DataTransferu.Value;
                this[POROD_DATA] = page.dataZnanaPorodu.Value;
                this[TERMIN_RADIO] = GetRadioData(page);
           

            }
        }

        public override void SetData(Control control) {
            base.SetData(control);
            if (control is Page1) {
                Page1 page = (Page1)control;
                // Only an exact match with UnknownDate checks the box; otherwise the stored date
                // goes to the picker and DataNieznana is left as it is.
                if (GetDateTime(OM_KEY).Equals(CiazaDataModule.UnknownDate)) {
                    page.DataNieznana.Checked = true;
                }
                else {
                    page.OstatniaMiesiaczka.Value = GetDateTime(OM_KEY);
                }
                page.WiekCiazowy.Text = GetString(WIEK_CIAZOWY_KEY);
                page.CiazaNumer.Value = GetInt(NUMER_CIAZY);
                page.NaegelTermin.Text = GetString(NAEGEL_TERMIN);
                page.DataTransferu.Value = GetDateTime(TRANSFER_DATA);
                page.dataZnanaPorodu.Value = GetDateTime(POROD_DATA);
                SetRadioData(TERMIN_RADIO, page);
                page.checkBoxCiazaMnoga.Checked = IsCiazaMnoga();

            }
        }

        /// <summary>
        /// TERMIN_RADIO picks the output: 2 prints OM_KEY and NAEGEL_TERMIN, 3 prints POROD_DATA,
        /// and any other value, such as 1 or 0, prints TRANSFER_DATA with NAEGEL_TERMIN. Every
        /// branch except the unknown-date case prints WIEK_CIAZOWY_KEY through FunHelp.appendWeeks.
        /// </summary>
        public override Render FillRender(Lormebex.Printing.Render render) {
         
            render = base.FillRender(render);
            
            render.NewLine();
            int i = GetInt(TERMIN_RADIO);
            if (i == 2) {
                // With the sentinel date only one fixed line is printed; WIEK_CIAZOWY_KEY and
                // NAEGEL_TERMIN are skipped.
                if (CiazaDataModule.UnknownDate.Equals(GetDateTime(OM_KEY))) {
                    render.Write("Data ostatniej miesiączki nieznana.");
                }
                else {
                    render.Write("Data ostatniej miesiączki ");
                    // The "d" format prints the short date pattern of the current culture.
                    render.Write(GetDateTime(OM_KEY).ToString("d"));
                    render.NewLine();
                    render.Write("Aktualny wiek ciążowy wg ostatniej miesiączki: ");
                    render.Write(FunHelp.appendWeeks(GetString(WIEK_CIAZOWY_KEY)));
                    render.NewLine();

                    render.Write("Termin porodu wg Naegelego: " + GetString(NAEGEL_TERMIN));


                }
            }
            else if(i == 3){           
                render.Write("Przewidywana data porodu: ");
                render.Write(GetDateTime(POROD_DATA).ToString("d"));
                render.NewLine();
                render.Write("Aktualny wiek ciążowy wg daty porodu: ");
                render.Write(FunHelp.appendWeeks(this.GetString(WIEK_CIAZOWY_KEY)));
               

            }else {
                render.Write("Data transferu: ");
                render.Write(GetDateTime(TRANSFER_DATA).ToString("d"));
                render.NewLine();
                render.Write("Aktualny wiek ciążowy wg daty transferu: ");
                render.Write(FunHelp.appendWeeks(this.GetString(WIEK_CIAZOWY_KEY)));
                render.NewLine();

                render.Write("Termin porodu wg terminu transferu: " + GetString(NAEGEL_TERMIN));

            }
            // A line holding a single space ends the section, leaving a visible gap before
            // whatever follows.
            render.NewLine();
            render.Write(" ");
            render.NewLine();


            return render;        
        }

	}
}

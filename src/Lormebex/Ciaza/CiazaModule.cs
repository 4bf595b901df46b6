/*
 * Holds a bool flag set through the generic property methods, mirrors it into the data module, and
 * releases the hosted control on disposal.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using Lormebex.Printing;
using Lormebex;
namespace Lormebex.Ciaza {
	public abstract class CiazaModule : AbstractModule {

        private bool ciazaMnoga;
        public virtual bool  CiazaMnoga{
            get {
                return ciazaMnoga;
            }
        }

        /// <summary>
        /// propName is ignored: any bool value sets the flag and, when data exists, CIAZA_MNOGA;
        /// non-bool values change nothing.
        /// </summary>
        public override void SetProperty(string propName, object val) {


            if (val is bool) {
                this.ciazaMnoga =(bool) val;
                if (data != null) {
                    data[CiazaDataModule.CIAZA_MNOGA] = this.ciazaMnoga;
                }
            }


        }
        /// <summary>
        /// Returns the flag whatever name is asked for.
        /// </summary>
        public override object GetProperty(string propName) {
            return this.ciazaMnoga;
        }


      
		public override void Dispose(bool disposing) {
			// The finally block runs base.Dispose even if disposing the child control throws.
			try {
                if (control.Controls != null && control.Controls.Count > 0) {
                    control.Controls[0].Dispose();
                }
                data = null;
			 
			}finally {
				base.Dispose (disposing);
			}


		}

	}
}

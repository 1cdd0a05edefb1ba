/*
 * Serves as a base form for one step of a setup wizard. A subclass supplies its own worker panel,
 * and StepActivate moves that panel into a main panel shared by the host. Navigation goes out
 * through events: StepNext and StepPrev raise ExChange_GoNext and ExChange_GoPrev with this step
 * as the sender. The host then reads StepNextIndex and StepPrevIndex, which ask overridable
 * methods for the target step. TestConnection logs in through the assigned WLMS service object and
 * reports whether the response code was accepted.
 */
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Extends a Security Manager Setup Wizard Form into a Wizard Step Container
    /// </summary>
    public class SecurityWizardStepTemplate : System.Windows.Forms.Form
    {
        /***** PROPERTIES *****/
        private bool _ServerOK = false;
		private bool _FinalStep = false;
		private string _HelpWebLink = "";
        private System.Windows.Forms.Panel panel1 = null;
        private System.Windows.Forms.Panel panel2 = null;
        private System.Windows.Forms.Button _btnNext = null;
        private System.Windows.Forms.Button _btnPrev = null;
        private System.Windows.Forms.Button _btnClose = null;
        private System.Windows.Forms.Label _lblTitle = null;
        /// <summary>
        /// Index of the step that led here. GetStepPrevIndex returns it by default, so going back
        /// returns to wherever the user came from.
        /// </summary>
        private int _StepCameFromStepIndex = 0;
		private int _StepNextIndex = 0;
		private int _StepPrevIndex = 0;
		private DRADEREX.bmssrv.LMS srv = null;

        public bool ServerOK
        {
            get { return _ServerOK; }
            set { _ServerOK = value; }
        }

		public bool FinalStep
		{
			get { return _FinalStep; }
			set { _FinalStep = value; }
		}

        public string HelpWebLink
        {
            get { return _HelpWebLink; }
            set { _HelpWebLink = value; }
        }

        public System.Windows.Forms.Panel PanelMain
        {
            get { return panel1; }
            set { panel1 = value; }
        }

        public System.Windows.Forms.Panel PanelWorker
        {
            get { return panel2; }
            set { panel2 = value; }
        }

        public System.Windows.Forms.Button btnNext
        {
            get { return _btnNext; }
            set { _btnNext = value; }
        }

        public System.Windows.Forms.Button btnPrev
        {
            get { return _btnPrev; }
            set { _btnPrev = value; }
        }

        public System.Windows.Forms.Button btnClose
        {
            get { return _btnClose; }
            set { _btnClose = value; }
        }

        public System.Windows.Forms.Label lblTitle
        {
            get { return _lblTitle; }
            set { _lblTitle = value; }
        }

        public int StepCameFromStepIndex
        {
            get { return _StepCameFromStepIndex; }
            set { _StepCameFromStepIndex = value; }
        }

        /// <summary>
        /// Each read overwrites the stored field with GetStepNextIndex's result. The base method
        /// returns the field itself, so a value set here persists unless an override replaces it.
        /// </summary>
        public int StepNextIndex
        {
            get 
            { 
                // call the virtual function that 
                // provides the dynamic response
                this._StepNextIndex = this.GetStepNextIndex(); 
                return this._StepNextIndex;
            }
            set { _StepNextIndex = value; }
        }

        /// <summary>
        /// With the base GetStepPrevIndex, a value set here is replaced on the next read. For
        /// example, after StepPrevIndex = 3 and StepCameFromStepIndex = 1, reading gives 1.
        /// </summary>
        public int StepPrevIndex
        {
            get 
            { 
                // call the virtual function that 
                // provides the dynamic response
                this._StepPrevIndex = this.GetStepPrevIndex(); 
                return this._StepPrevIndex;
            }
            set { _StepPrevIndex = value; }
        }

		public DRADEREX.bmssrv.LMS WLMS
		{
			get { return srv; }
			set { srv = value; }
		}

		/***** EVENTS *****/
		public event SecurityWizardStepTemplateDataExchange ExChange_GoNext;
		public event SecurityWizardStepTemplateDataExchange ExChange_GoPrev;
		public event SecurityWizardStepTemplateDataExchange ExChange_GoCancel;
        public event SecurityWizardStepTemplateDataExchange ExChange_TestWeb;

		/***** METHOD *****/
		public virtual void StepActivate() 
		{
			// fill up the main panel with this wizard's panel
			if (this.PanelMain != null && this.PanelWorker != null)
			{
				// embed this child panel onto the main panel
				this.PanelMain.Controls.Clear();
				// Clearing first means the main panel holds only this step's worker panel
				// afterwards, not panels left from earlier steps.
				this.PanelMain.Controls.Add(
					(System.Windows.Forms.Control) this.PanelWorker);
			}
			// Passes the stored flag through the virtual setter, so an override of SetServerOK can
			// react to it each time the step becomes active.
			this.SetServerOK(this._ServerOK);
		}

		public virtual void SetServerOK(bool newvalue) 
		{
			this._ServerOK = newvalue;
		}

		private int _StepNumber = 0;
		public int StepNumber
		{
			get { return _StepNumber; }
			set { _StepNumber = value; }
		}

		public virtual void StepNext() 
		{
			// Raises the event only when a handler is attached. The event argument is always null;
			// handlers get the step from the sender.
			if (this.ExChange_GoNext != null)
				this.ExChange_GoNext(this, null);
		}

		public virtual void StepPrev() 
		{
			if (this.ExChange_GoPrev != null)
				this.ExChange_GoPrev(this, null);
		}

		/// <summary>
		/// The default keeps whatever was last assigned through StepNextIndex. Overrides can choose
		/// the next step from their own state.
		/// </summary>
		public virtual int GetStepNextIndex() 
		{
			return _StepNextIndex;
		}

		public virtual int GetStepPrevIndex() 
		{
			return _StepCameFromStepIndex;
		}

		public bool TestConnection()
		{
			bool res = false;
			// The wait cursor is reset in the error branch and again after the try block, so it is
			// restored on every path.
			Cursor.Current = Cursors.WaitCursor;

			try 
			{
				// With no service assigned, the test fails without any network call.
				if (this.srv == null)
				{
					res = false;
				}
				else
				{
					// A fresh cookie container on each call drops any session cookies from earlier
					// logins.
					this.srv.CookieContainer = new System.Net.CookieContainer();
					bmssrv.CResponse Presp = this.srv.App_Login(GALVARA.SYS.mSEX.Application_Login,GALVARA.SYS.mSEX.Application_Pass,"APPID=" + GALVARA.SYS.Application_Id.ToString() + ";");
					// Both code 0 and code -141 count as a reachable server. Any other code is
					// logged together with its message, and the test returns false.
					if (Presp.Response_Code == 0 || Presp.Response_Code == -141) 
					{ 
						res = true; 
					} 
					else 
					{ 
						Cursor.Current = Cursors.Default;						
						GALVARA.SYS.mLOG.WriteErrLog("Error: SelreFen License Server: " + Presp.Response_Code.ToString() + " " + Presp.Response_Msg,"Error while connecting to SelreFen License Server!");
						res = false;
					}
				}
			} 
			catch
			{

			}
			// An exception from the login call is swallowed. res is still false then, so the
			// caller just sees a failed test.
			Cursor.Current = Cursors.Default;
			return res;
		}

	}
}

/*
 * Feedback entry form that binds AutoFeedback fields to three edit boxes and two search boxes,
 * fills the creator and server date when a new record starts, and tints grid rows by creator. The
 * constructor must set FOperationClass before adding relations and wires each search box's data
 * delegate, key and description field. A flag set by Return in the description box and cleared
 * when the date box is entered returns focus to the end of the description.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CustomControls.Common;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.stf;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using BaseOperationClass.Auto;

namespace AutoF
{
	//======================
	public partial class frmFeedBack : BaseF2.frmBasicSimple
	{
		private AutoFeedback			FAutoFeedback;
		private StfPosition				fStfPosition;
        private CommonInfo				FCommonInfo;
        /// <summary>
        /// Set by Return in txtFeedbackDesc; read and cleared in pnlBaseControl_EBSizeChanged,
        /// which runs when txtCreateDate is entered.
        /// </summary>
        protected bool                  _CurrentIndex = false;
        /// <summary>
        /// One shared style instance, created in the constructor and applied by
        /// frmFeedBack_FormattingRow.
        /// </summary>
        private GridEXFormatStyle       Red;
		//=============
		public frmFeedBack
		(
			DataApp.TData	AData
		)
			: base( AData )
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			FAutoFeedback	= new AutoFeedback( FData.MiddleLayer );
			fStfPosition	= new StfPosition( FData.MiddleLayer );
            FCommonInfo		= new CommonInfo( FData.MiddleLayer );

			FOperationClass = FAutoFeedback;
			FOperationClass.AddRealation( FAutoFeedback.FeedbackDesc			, txtFeedbackDesc	, "" );
			FOperationClass.AddRealation( FAutoFeedback.CreatorName			, txtCreatorName	, "" );
			FOperationClass.AddRealation( FAutoFeedback.CreateDate			, txtCreateDate	, "" );
			// The id and its description both map to the same search box, so it holds the key and
			// shows the text.
			FOperationClass.AddRealation( FAutoFeedback.ReciverPositionId	, _ReciverPositionId, "" );
			FOperationClass.AddRealation( FAutoFeedback.PositionDesc			, _ReciverPositionId, "" );

			_ReciverPositionId.MethodGetData = GetDataForSearchBox_ReciverPositionId;
			_ReciverPositionId.NewRecordClass = fStfPosition;
			_ReciverPositionId.SetDataGrid =  fStfPosition.SetDataGrid1;
			_ReciverPositionId.KeyFieldName = fStfPosition.KeyFieldName;
			_ReciverPositionId.Desc1FieldName = fStfPosition.PositionDesc.GridFieldName;

            FOperationClass.AddRealation(FAutoFeedback.TypeId, _TypeId, "");
            FOperationClass.AddRealation(FAutoFeedback.TypeDesc, _TypeId, "");
			TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Built once and captured by the lambda below, so every _TypeId lookup reuses this
            // filter and ignores filterStr.
            methodInfo.Filters.AddManualFilters("CommonGroupId", 226, Types.FilterInfo.eOperationType.Equal);


			_TypeId.MethodGetData = filterStr =>
			{
				return FCommonInfo.MainShowSelect(FData.SessionId, methodInfo) as DataTable;
			};

			_TypeId.NewRecordClass = FCommonInfo;
			_TypeId.SetDataGrid =  FCommonInfo.SetDataGrid1;
			_TypeId.KeyFieldName = FCommonInfo.KeyFieldName;
			_TypeId.Desc1FieldName = FCommonInfo.CommonDesc.GridFieldName;


            Red = new GridEXFormatStyle();
            Red.BackColor = System.Drawing.Color.DarkSeaGreen;

		}
		
		//============
		protected override bool SetNewMode()
		{
			// If the base class refuses the new mode, the creator and date are left untouched.
			if (!base.SetNewMode())
			{
				return false;
			}


			// The creator comes from the session and the date from the server clock, not the local
			// machine.
			txtCreatorName.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
			txtCreateDate.Text = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
			txtCreateDate.ReadOnly = txtCreateDate.ReadOnly = true;

			// Cleared after the defaults are written, so a fresh record is not reported as
			// changed.
			IsChangedFieldValue = false;
			return true;
		}

        void txtFeedbackDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _CurrentIndex = true;

            }

        }

        void pnlBaseControl_EBSizeChanged(object sender, EventArgs e)
        {
            if (_CurrentIndex)
            {
                txtFeedbackDesc.Focus();
                // Places the caret after the last character, so typing continues the text.
                txtFeedbackDesc.SelectionStart = txtFeedbackDesc.Text.Length;

                _CurrentIndex = false;

            }


        }

        private void frmFeedBack_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Compares both ids as strings; rows by other users get the Red style, the user's own
            // rows keep the default.
            if ((e.Row.DataRow as DataRowView).Row[FAutoFeedback.CreateUserId.GridFieldName].ToString() != FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString())
            {

                e.Row.RowStyle = Red;
                

            }
        }

        private DataTable GetDataForSearchBox_ReciverPositionId(string filterStr)
        {
            // filterStr is not used; the full position list is fetched with no method info.
            return fStfPosition.MainShowSelect(FData.SessionId, null);
        }
	}
}

/*
 * Binds three edit controls to fields of an InvProductSharingCost data class and loads the grid
 * through a callback. InitLocalDesign creates that data class, makes it the base form's operation
 * class, links each field to its control and hooks OpenMainSp; it must run after
 * InitializeComponent so the controls exist. The parameterless constructor builds only the
 * controls and attaches no data class. The header/detail flag and id list from the three-argument
 * constructor are passed to both loading and inserting.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Types;
using BaseF2;
using System.Windows;
using BaseOperationClass.Inv;
using DataApp;
using BaseOperationClass;

namespace InvF
{
    public partial class frmProductSharingCost : frmBasicSimple
    {
        #region Variable && Constructor

        protected bool _HeaderOrDetail;
        protected List<object> _lstIds;
        InvProductSharingCost FMainDataClass;

        /// <summary>
        /// Хүсэлтийн утга дамжуулахгүй ороод ирсэн үед ашиглана
        /// </summary>
        public frmProductSharingCost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Хамаарлын модулоор дамжуулан ажиллах үед хэрэгтэй
        /// </summary>
        /// <param name="AData"></param>
        public frmProductSharingCost(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitLocalDesign();
        }

        /// <summary>
        /// Хаанаас ч дуудаж болно
        /// </summary>
        /// <param name="AData"></param>
        /// <param name="HeaderOrDetail">false Header, true Detail</param>
        /// <param name="lstIds">толгой үед 0 эсвэл null дамжуулах ба мөрний үед нэг зүйл дамжуулна</param>
        public frmProductSharingCost(TData AData, bool HeaderOrDetail, List<object> lstIds)
            : base(AData)
        {
            InitializeComponent();
            _HeaderOrDetail = HeaderOrDetail;
            _lstIds = lstIds;
            InitLocalDesign();
        }

        #endregion

        #region Define

        /// <summary>
        /// Анхны утга оноох дизайнын зүйл бүхнийг 
        /// </summary>
        void InitLocalDesign()
        {
            FMainDataClass = new InvProductSharingCost(FData.MiddleLayer);
            this.FOperationClass = FMainDataClass;

            this.FOperationClass.AddRealation(FMainDataClass.WorkValueHour, valWorkValueHour, "valWorkValueHour");
            this.FOperationClass.AddRealation(FMainDataClass.PersonCount, valPersonCount, "valPersonCount");
            this.FOperationClass.AddRealation(FMainDataClass.ReferType, JqwReferType, "JqwReferType");

            this.FOnOpenMainSp += new TOnOpenMainSp(OpenMainSp);
        }

        DataTable OpenMainSp()
        {
            // Only the first id is used; for example, ids [57] give 57, while a null or empty list
            // gives 0.
            int id = (_lstIds != null && _lstIds.Count > 0) ? _lstIds[0].ToInt(0) : 0;
            return FMainDataClass.MainShow(FData.SessionId, _HeaderOrDetail, id);
        }

        protected override int DoInsert(Int64 SessionId)
        {
            // Tag is set only by C_evReferType, so it can still be null here; 0 matches the value
            // of the "Сонгоогүй" item.
            if (JqwReferType.Tag == null)
            {
                JqwReferType.Tag = 0;
            }
            return FMainDataClass.MainInsert(SessionId, _HeaderOrDetail, _lstIds);
        }

        private void C_evReferType(object sender, EventArgs e)
        {
            // Copies the selection into Tag, which DoInsert falls back to 0 when it is missing.
            JqwReferType.Tag = JqwReferType.SelectedValue;
        }

        private void MainGrid_CurrentRowChanged(DataRow dr)
        {
            // A null row leaves the combo selection unchanged.
            if (dr == null)
            {
                return;
            }
            // The row's cell in the ReferType grid column is used as the Items index to pick the
            // shown item.
            JqwReferType.SelectedItem = JqwReferType.Items[dr[FMainDataClass.ReferType.GridFieldName]];
        }


        #endregion
    }
}

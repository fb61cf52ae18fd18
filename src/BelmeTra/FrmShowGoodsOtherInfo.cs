/*
 * Shows one row's twelve extra text values (fields OtherInfo7 to OtherInfo18) in a fixed dialog,
 * lets the user edit them and writes them back. The data constructor builds a ServiceGoods object,
 * copies the row's id into it, pairs each of the twelve fields with its edit box and fills the
 * boxes and the description label from the row. OK sends the id and the twelve fields to
 * MainUpdate and closes with DialogResult.OK only when that call returns true; Cancel just closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataApp;
using CustomControls;
using System.Collections.Generic;
using BaseOperationClass;
using BaseOperationClass.Common;
using Types;

namespace BelmeTra
{
    public partial class FrmShowGoodsOtherInfo : BaseF2.frmBase
    {
        #region 定义变量
        /// <summary>
        /// Built in the data constructor and used by the OK handler to save the edits.
        /// </summary>
        ServiceGoods FServiceGoods;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmShowGoodsOtherInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller passes the shared data object to the base form and a DataRow whose columns
        /// are looked up by each field's GridFieldName.
        /// </summary>
        public FrmShowGoodsOtherInfo(TData AData, DataRow dr):base(AData)
        {
            InitializeComponent();
            FServiceGoods = new ServiceGoods(FData.MiddleLayer);
            // Turned off so the save works on this object's own values rather than on an editing
            // grid.
            FServiceGoods.IsUpdateGrid = false;//去掉编辑状态
            // The row's id cell is converted to an int and kept on the object, so the save later
            // sends the same id.
            FServiceGoods.ServiceGoodsId.Value = dr[FServiceGoods.ServiceGoodsId.GridFieldName].ToInt();
            FServiceGoods.SettingOtherInfoCaption(FData.SysSetting);
            // The row's description cell, as text, becomes the banner above the fields.
            LbDesc.Text = dr[FServiceGoods.ServiceGoodsDesc.GridFieldName].ToStringDBNULL();
            // Each line pairs a field with the edit box that has the same number, from 7 through
            // 18.
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo7, txtOtherInfo7, "信息7");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo8, txtOtherInfo8, "信息8");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo9, txtOtherInfo9, "信息9");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo10, txtOtherInfo10, "信息10");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo11, txtOtherInfo11, "信息11");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo12, txtOtherInfo12, "信息12");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo13, txtOtherInfo13, "信息13");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo14, txtOtherInfo14, "信息14");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo15, txtOtherInfo15, "信息15");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo16, txtOtherInfo16, "信息16");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo17, txtOtherInfo17, "信息17");
            FServiceGoods.AddRealation(FServiceGoods.OtherInfo18, txtOtherInfo18, "信息18");

            // Each box is filled from the row cell named by the matching field, so OtherInfo9's
            // column ends up in txtOtherInfo9.
            txtOtherInfo7.Text = dr[FServiceGoods.OtherInfo7.GridFieldName].ToStringDBNULL();
            txtOtherInfo8.Text = dr[FServiceGoods.OtherInfo8.GridFieldName].ToStringDBNULL();
            txtOtherInfo9.Text = dr[FServiceGoods.OtherInfo9.GridFieldName].ToStringDBNULL();
            txtOtherInfo10.Text = dr[FServiceGoods.OtherInfo10.GridFieldName].ToStringDBNULL();
            txtOtherInfo11.Text = dr[FServiceGoods.OtherInfo11.GridFieldName].ToStringDBNULL();
            txtOtherInfo12.Text = dr[FServiceGoods.OtherInfo12.GridFieldName].ToStringDBNULL();
            txtOtherInfo13.Text = dr[FServiceGoods.OtherInfo13.GridFieldName].ToStringDBNULL();
            txtOtherInfo14.Text = dr[FServiceGoods.OtherInfo14.GridFieldName].ToStringDBNULL();
            txtOtherInfo15.Text = dr[FServiceGoods.OtherInfo15.GridFieldName].ToStringDBNULL();
            txtOtherInfo16.Text = dr[FServiceGoods.OtherInfo16.GridFieldName].ToStringDBNULL();
            txtOtherInfo17.Text = dr[FServiceGoods.OtherInfo17.GridFieldName].ToStringDBNULL();
            txtOtherInfo18.Text = dr[FServiceGoods.OtherInfo18.GridFieldName].ToStringDBNULL();
        }
        #endregion

        #region 取消退出
        /// <summary>
        /// Closes without saving, so the form's DialogResult is not set to OK.
        /// </summary>
        private void uibtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 保存
        private void uibtnOk_Click(object sender, EventArgs e)
        {
            // ServiceGoodsId comes first in the list, followed by the twelve fields in order from
            // 7 to 18.
            if (FServiceGoods.MainUpdate(FData.SessionId,
                new List<TBaseOperation.FieldInfo>() {
                FServiceGoods.ServiceGoodsId,FServiceGoods.OtherInfo7, FServiceGoods.OtherInfo8, FServiceGoods.OtherInfo9, 
                FServiceGoods.OtherInfo10, FServiceGoods.OtherInfo11, FServiceGoods.OtherInfo12, FServiceGoods.OtherInfo13,
                FServiceGoods.OtherInfo14, FServiceGoods.OtherInfo15, FServiceGoods.OtherInfo16, FServiceGoods.OtherInfo17,
                FServiceGoods.OtherInfo18})
                )
            {
                // Setting DialogResult to OK lets the caller know a save happened.
                FData.MiddleLayer.MessageCenter.ShowMessage("修改成功！");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the dialog stays open, so the user can retry or cancel.
                FData.MiddleLayer.MessageCenter.ShowMessageError("修修改失败！", null);
            }
        }
        #endregion

        #region 加载
        /// <summary>
        /// Has an empty body, so loading the form changes nothing.
        /// </summary>
        private void frmAdd_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// A custom form's records: the table its definition names, with a column for each of its
    /// field definitions, optionally tied to a record of the form's entity and to the session's year.
    /// </summary>
    public class SysCustomFormBasic : TBaseOperation
    {
        public FieldInfo SysCustomFormBasicId;
        /// <summary>The entity record that a custom record belongs to, when the form is tied to one.</summary>
        public FieldInfo EntityHeaderId;
        /// <summary>Whether only the session year's records show.</summary>
        public bool IsShowTheSameYearOnly;

        public SysCustomFormBasic(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomFormBasic", 0, "SysCustomFormBasicId");
            SysCustomFormBasicId = AddField("SysCustomFormBasicId", typeof(int));
        }

        /// <summary>The entity whose records the form shows.</summary>
        public void SetEntityId(int AEntityId)
        {
            EntityId = AEntityId;
        }

        /// <summary>Makes ATable (key ATable + "Id") of custom form AFormId the table the records are in; with ASameYearOnly only the session year's show.</summary>
        public void SetTableName(string ATable, int AFormId, bool ASameYearOnly)
        {
            FFields.Clear();
            SetMainTable(ATable, AFormId, ATable + "Id");
            SysCustomFormBasicId = AddField(ATable + "Id", typeof(int));
            IsShowTheSameYearOnly = ASameYearOnly;
            if (ASameYearOnly) AddField("YearId", typeof(int));
        }

        /// <summary>Adds the column that field definition Row names (FieldName, with its FieldCaption).</summary>
        public void AddCustomFields(DataRow Row)
        {
            FieldInfo f = AddField(Convert.ToString(Row["FieldName"]), typeof(string));
            if (Row.Table.Columns.Contains("FieldCaption") && Row["FieldCaption"] != DBNull.Value) f.Caption = Row["FieldCaption"].ToString();
            f.IsCustom = true;
        }

        /// <summary>Adds AName, the shown description of a looked-up field, which the form fills and nothing stores.</summary>
        public void AddDesc2Field(string AName)
        {
            ResultField(AName, typeof(string));
        }

        /// <summary>Ties the records to a record of the form's entity (EntityHeaderId).</summary>
        public void AddEntityCustomFields()
        {
            EntityHeaderId = AddField("EntityHeaderId", typeof(int));
        }

        /// <summary>Makes Row the current record and shows its values in the bound controls.</summary>
        public void FillPropertyValue(DataRow Row)
        {
            SetCurrentRecord(Row);
            WriteControls();
        }

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            if (!IsShowTheSameYearOnly) return base.MainShow(SessionId, MethodInfo, PlaceInfo);
            return SelectRows(SessionId, MethodInfo, MainOpInfo.TableName + ".YearId = @x0", FMiddleLayer.GetSessionInfo(SessionId).YearId);
        }
    }
}

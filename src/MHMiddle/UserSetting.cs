using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Types;

namespace MHMiddle
{
    /// <summary>The columns of the table of a user's saved settings.</summary>
    public static class GridInfoTable
    {
        public const string Clm_ControlName = "ControlName";
        public const string Clm_MethodName = "MethodName";
        public const string Clm_GridSetup = "GridSetup";
    }

    /// <summary>
    /// A user's saved settings in the table UserSetting, one row for each user, place, form,
    /// control, method and kind: grid layouts (kind 0), the selected rows of a list (1), a form's
    /// size (2), a report layout of a grid (3), the visual style (4) and other values of a form (5).
    /// </summary>
    public class UserSetting
    {
        private const int KindGrid = 0, KindUseFullRecord = 1, KindForm = 2, KindReport = 3, KindVisualStyle = 4, KindOther = 5;
        private readonly TMiddleLayer FMiddleLayer;

        public UserSetting(TMiddleLayer MiddleLayer)
        {
            FMiddleLayer = MiddleLayer;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        /// <summary>Runs Sql with the parameters (name, value, name, value, ...) on a connection of the session.</summary>
        private DataTable Run(long SessionId, string Sql, params object[] Parameters)
        {
            DbConnection connection = null;
            string err = "";
            if (!FMiddleLayer.ConnectAndBeOpen(SessionId, ref err, ref connection))
                throw new CustomException(err);
            try
            {
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = Sql;
                    for (int i = 0; i + 1 < Parameters.Length; i += 2)
                        AddParameter(command, (string)Parameters[i], Parameters[i + 1]);
                    DataTable dt = new DataTable();
                    using (DbDataReader reader = command.ExecuteReader())
                        dt.Load(reader);
                    return dt;
                }
            }
            finally
            {
                FMiddleLayer.DisConnectAndDispose(ref connection);
            }
        }

        private const string KeyCondition = "UserId = @UserId and PlaceId = @PlaceId and Kind = @Kind and FormName = @FormName and ControlName = @ControlName and MethodName = @MethodName";

        /// <summary>Writes the row of the key (a new one when there is none) with its value and data.</summary>
        private void Save(long SessionId, int UserId, int PlaceId, int Kind, string FormName, string ControlName, string MethodName, string Value, byte[] Data)
        {
            object[] key = { "@UserId", UserId, "@PlaceId", PlaceId, "@Kind", Kind, "@FormName", FormName ?? "", "@ControlName", ControlName ?? "", "@MethodName", MethodName ?? "", "@SettingValue", Value, "@GridSetup", Data };
            if (Run(SessionId, "Select UserSettingId From UserSetting Where " + KeyCondition, key).Rows.Count > 0)
                Run(SessionId, "Update UserSetting Set SettingValue = @SettingValue, GridSetup = @GridSetup Where " + KeyCondition, key);
            else
                Run(SessionId, "Insert Into UserSetting (UserId, PlaceId, Kind, FormName, ControlName, MethodName, SettingValue, GridSetup) Values (@UserId, @PlaceId, @Kind, @FormName, @ControlName, @MethodName, @SettingValue, @GridSetup)", key);
        }

        /// <summary>The row of the key, or null.</summary>
        private DataRow Load(long SessionId, int UserId, int PlaceId, int Kind, string FormName, string ControlName, string MethodName)
        {
            DataTable dt = Run(SessionId, "Select * From UserSetting Where " + KeyCondition,
                "@UserId", UserId, "@PlaceId", PlaceId, "@Kind", Kind, "@FormName", FormName ?? "", "@ControlName", ControlName ?? "", "@MethodName", MethodName ?? "");
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>Saves the grid's columns (in GridSetup, as XML) for the user, form, control and method.</summary>
        public bool SaveGrid(SaveGridInfo Info, ref byte[] GridSetup, ref string ErrorMessage)
        {
            try
            {
                XElement xml = new XElement("Columns", Info.ListOfColumnInfo.Select(c => new XElement("Column",
                    new XAttribute("DataMember", c.DataMember ?? ""), new XAttribute("Caption", c.Caption ?? ""), new XAttribute("Visible", c.Visible),
                    new XAttribute("Width", c.Width), new XAttribute("Position", c.Position), new XAttribute("SortOrder", c.SortOrder))));
                byte[] data = Encoding.UTF8.GetBytes(xml.ToString());
                Save(Info.SessionId, Info.UserId, 0, Info.kind, Info.FormName, Info.ControlName, Info.MethodName, null, data);
                GridSetup = data;
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>The user's saved rows of a form and kind; of one control and method when they are given.</summary>
        public bool GetDataTable(long SessionId, int UserId, string FormName, int Kind, string ControlName, string MethodName, ref DataTable Table, ref string ErrorMessage)
        {
            try
            {
                DataTable dt = Run(SessionId, "Select * From UserSetting Where UserId = @UserId and Kind = @Kind and FormName = @FormName"
                    + (ControlName != null ? " and ControlName = @ControlName" : "") + (MethodName != null ? " and MethodName = @MethodName" : ""),
                    "@UserId", UserId, "@Kind", Kind, "@FormName", FormName ?? "", "@ControlName", ControlName, "@MethodName", MethodName);
                if (Table == null)
                    Table = dt;
                else
                    Table.Merge(dt);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool SaveUseFullRecord(SaveGridInfo Info, string SelectColumn, ref string ErrorMessage)
        {
            try
            {
                Save(Info.SessionId, Info.UserId, 0, KindUseFullRecord, Info.FormName, Info.ControlName, Info.MethodName, SelectColumn, null);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool LoadUseFullRecord(SaveGridInfo Info, ref string SelectColumn, ref string ErrorMessage)
        {
            try
            {
                DataRow row = Load(Info.SessionId, Info.UserId, 0, KindUseFullRecord, Info.FormName, Info.ControlName, Info.MethodName);
                SelectColumn = row == null ? "" : row["SettingValue"].ToStringDBNULL();
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>Saves a form's size; null when saved, else the error.</summary>
        public CustomException SaveFormInfo(SaveFormInfo Info, long SessionId, string FormName, string ControlName, string MethodName, int UserId, int PlaceId)
        {
            return SaveOtherFormInfo(Info.Width + "," + Info.Height, SessionId, UserId, PlaceId, FormName, ControlName, MethodName, KindForm);
        }

        /// <summary>Reads a form's saved size into Info; it stays as it is when none was saved.</summary>
        public CustomException LoadFormInfo(string FormName, long SessionId, string ControlName, string MethodName, int UserId, int PlaceId, ref SaveFormInfo Info)
        {
            string value = "";
            CustomException ce = LoadOtherFormInfo(SessionId, UserId, PlaceId, FormName, ControlName, MethodName, ref value, KindForm);
            string[] size = value.Split(',');
            if (ce == null && size.Length == 2)
            {
                Info.Width = size[0].ToInt(Info.Width);
                Info.Height = size[1].ToInt(Info.Height);
            }
            return ce;
        }

        /// <summary>Saves the user's visual style (a grid font as family, size and style) under Name.</summary>
        public CustomException SaveUserVisualStyle(string Value, long SessionId, string Name, int UserId, int PlaceId)
        {
            return SaveOtherFormInfo(Value, SessionId, UserId, PlaceId, Name, "", "", KindVisualStyle);
        }

        public CustomException SaveOtherFormInfo(string Value, long SessionId, int UserId, int PlaceId, string FormName, string ControlName, string MethodName)
        {
            return SaveOtherFormInfo(Value, SessionId, UserId, PlaceId, FormName, ControlName, MethodName, KindOther);
        }

        private CustomException SaveOtherFormInfo(string Value, long SessionId, int UserId, int PlaceId, string FormName, string ControlName, string MethodName, int Kind)
        {
            try
            {
                Save(SessionId, UserId, PlaceId, Kind, FormName, ControlName, MethodName, Value, null);
                return null;
            }
            catch (Exception ex)
            {
                return ex as CustomException ?? new CustomException(ex.Message, ex);
            }
        }

        /// <summary>The saved value in Value (empty when none); null when read, else the error.</summary>
        public CustomException LoadOtherFormInfo(long SessionId, int UserId, int PlaceId, string FormName, string ControlName, string MethodName, ref string Value)
        {
            return LoadOtherFormInfo(SessionId, UserId, PlaceId, FormName, ControlName, MethodName, ref Value, KindOther);
        }

        private CustomException LoadOtherFormInfo(long SessionId, int UserId, int PlaceId, string FormName, string ControlName, string MethodName, ref string Value, int Kind)
        {
            try
            {
                DataRow row = Load(SessionId, UserId, PlaceId, Kind, FormName, ControlName, MethodName);
                Value = row == null ? "" : row["SettingValue"].ToStringDBNULL();
                return null;
            }
            catch (Exception ex)
            {
                return ex as CustomException ?? new CustomException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves a grid's report layout under its report name, as XML in XmlData; a layout of the
        /// same name is replaced.
        /// </summary>
        public CustomException SaveDefualtRepot(DefualtReportSaveInfo Info, int PlaceId, out byte[] XmlData)
        {
            XmlData = new byte[0];
            try
            {
                XElement xml = new XElement("Report",
                    new XAttribute("ReportTitle", Info.ReportTitle ?? ""), new XAttribute("PaperType", Info.PaperType), new XAttribute("AlternativeRow", Info.AlternativeRow),
                    new XAttribute("InsertRow", Info.InsertRow), new XAttribute("ShowTotalRow", Info.ShowTotalRow),
                    Info.List.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Caption", c.Caption ?? ""),
                        new XAttribute("Type", c.Type == null ? "" : c.Type.FullName), new XAttribute("Width", c.Width), new XAttribute("ChangeWidth", c.ChangeWidth),
                        new XAttribute("Selected", c.Selected), new XAttribute("Row", c.Row), new XAttribute("pos", c.pos ?? ""), new XAttribute("HasSummary", c.HasSummary))));
                XmlData = Encoding.UTF8.GetBytes(xml.ToString());
                Save(Info.SessionId, Info.UserId, PlaceId, KindReport, Info.FormName, Info.ControlName, Info.TagSaveColumns + "|" + Info.ReportName, Info.ReportName, XmlData);
                return null;
            }
            catch (Exception ex)
            {
                return ex as CustomException ?? new CustomException(ex.Message, ex);
            }
        }

        /// <summary>The report layouts saved for a form's grid: ReportId, ReportName and XMLData.</summary>
        public CustomException LoadDefualtRepot(long SessionId, string FormName, string ControlName, string TagSaveColumns, out DataTable Table)
        {
            Table = new DataTable();
            try
            {
                SessionInformation si = FMiddleLayer.GetSessionInfo(SessionId);
                Table = Run(SessionId, "Select UserSettingId As ReportId, SettingValue As ReportName, GridSetup As XMLData From UserSetting Where UserId = @UserId and Kind = @Kind and FormName = @FormName and ControlName = @ControlName and MethodName Like @Tag",
                    "@UserId", si == null ? 0 : si.UserId, "@Kind", KindReport, "@FormName", FormName ?? "", "@ControlName", ControlName ?? "", "@Tag", (TagSaveColumns ?? "") + "|%");
                return null;
            }
            catch (Exception ex)
            {
                return ex as CustomException ?? new CustomException(ex.Message, ex);
            }
        }

        public CustomException DeleteUserSetting(long SessionId, int UserSettingId)
        {
            try
            {
                Run(SessionId, "Delete From UserSetting Where UserSettingId = @Id", "@Id", UserSettingId);
                return null;
            }
            catch (Exception ex)
            {
                return ex as CustomException ?? new CustomException(ex.Message, ex);
            }
        }

        /// <summary>Reads a report layout back from the XML that SaveDefualtRepot wrote.</summary>
        public bool CreateDefualtReportFromXML(byte[] XmlData, out DefualtReportSaveInfo Info, out string ErrorMessage)
        {
            Info = new DefualtReportSaveInfo();
            ErrorMessage = "";
            try
            {
                XElement xml = XElement.Parse(Encoding.UTF8.GetString(XmlData));
                Info.ReportTitle = (string)xml.Attribute("ReportTitle");
                Info.PaperType = (bool)xml.Attribute("PaperType");
                Info.AlternativeRow = (bool)xml.Attribute("AlternativeRow");
                Info.InsertRow = (bool)xml.Attribute("InsertRow");
                Info.ShowTotalRow = (bool)xml.Attribute("ShowTotalRow");
                foreach (XElement c in xml.Elements("Column"))
                    Info.List.Add(new DefualtReportSaveInfo.DefualtRepoertColumnInfo
                    {
                        FieldName = (string)c.Attribute("FieldName"),
                        Caption = (string)c.Attribute("Caption"),
                        Type = (string)c.Attribute("Type") == "" ? null : Type.GetType((string)c.Attribute("Type")),
                        Width = (int)c.Attribute("Width"),
                        ChangeWidth = (bool)c.Attribute("ChangeWidth"),
                        Selected = (bool)c.Attribute("Selected"),
                        Row = (int)c.Attribute("Row"),
                        pos = (string)c.Attribute("pos"),
                        HasSummary = (bool)c.Attribute("HasSummary")
                    });
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }
    }

    /// <summary>The program's language: it runs in Persian, so texts stand as they are written.</summary>
    public static class clsLanguage
    {
        public static string GetTranslate(string Text)
        {
            return Text;
        }
    }
}

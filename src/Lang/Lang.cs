/*
 * Reads localized text from resources embedded in the executing assembly and keeps parsed results
 * in static collections, so each resource is normally read once. Operation captions come from
 * "Lang.OP.O" resources split on backticks and '='. Form field texts come from "Lang.Forms.F"
 * resources split on '~' into records and on backticks into fields. Numbered messages come from
 * the Mess resource manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using Types;

namespace Lang
{
    public class Lang
    {
        /// <summary>
        /// Four-field entries from "_C.txt" resources; GetAllFieldsCondition and GetFieldsCondition
        /// both fill and read it, so a load by either serves the other.
        /// </summary>
        static List<FormFieldsInfo> _FieldsInfo = new List<FormFieldsInfo>();
        /// <summary>
        /// Three-field entries from form resources without the "_C" suffix, used only by
        /// GetFormsFields.
        /// </summary>
        static List<FormFieldsInfo> _FormsInfo = new List<FormFieldsInfo>();
        /// <summary>
        /// Keyed by HashCode; a null value records that no resource was found, so the lookup is not
        /// repeated.
        /// </summary>
        static Dictionary<string, List<string[]>> _OP = new Dictionary<string, List<string[]>>();
        public static List<string[]> GetOpCaption(string HashCode)
        {
            Assembly asm;
            if (!_OP.ContainsKey(HashCode))
            {
                asm = Assembly.GetExecutingAssembly();
                using (Stream s = asm.GetManifestResourceStream("Lang.OP.O" + HashCode + ".txt"))
                {
                    if (s != null)
                    {
                        using (StreamReader sr = new StreamReader(s))
                        {
                            string Results = sr.ReadToEnd();
                            // For example "a=b`c=d" becomes [["a","b"],["c","d"]]; an entry
                            // without '=' becomes a one-element array.
                            var res = Results.Split('`').Select(a => a.Split('=')).ToList();

                            _OP.Add(HashCode, res);
                            return res;
                        }
                    }
                    // Caching null means later calls with this HashCode return null without
                    // touching the assembly again.
                    _OP.Add(HashCode, null);
                    return null;
                }
            }
            return _OP[HashCode];
        }

        public static String GetMess(int MessId)
        {
            // MessId 12 reads the key "M12".
            return Mess.ResourceManager.GetString("M" + MessId.ToString());
        }

        public static List<FormFieldsInfo> GetAllFieldsCondition(String FormName, int FormId, string FormState)
        {
            // If the cache has nothing for this form, id and state, the resource is parsed; a
            // resource with no four-field records adds nothing, so it is read again on each call.
            var Results = _FieldsInfo.Where(a => a.FormName == FormName && a.FormId == FormId && a.FormState == FormState).ToList();
            if (Results.Any())
                return Results;

            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                using (Stream s = asm.GetManifestResourceStream("Lang.Forms.F" + FormName.IsNullorEmpty(FormId.ToString()) + "_" + FormState + "_C.txt"))
                {
                    if (s != null)
                    {
                        using (StreamReader sr = new StreamReader(s))
                        {
                            string reason = sr.ReadToEnd();
                            // Only records with exactly four fields are kept, ordered as control,
                            // property, condition and value; "btnOk`Text`New`Save" gives
                            // ControlName btnOk, PropertyName Text, Condition New and LngValue
                            // Save.
                            var jj = reason.Split('~').Select(a => a.Split('`')).Where(a => a.Length == 4).ToList();
                            jj.ForEach(a => _FieldsInfo.Add(new FormFieldsInfo 
                            {Condition = a[2], ControlName = a[0], FormId = FormId, FormName = FormName, FormState = FormState, PropertyName = a[1], LngValue = a[3] }));

                            // Re-queries the shared cache so the result has the same shape as a
                            // cache hit.
                            return _FieldsInfo.Where(a => a.FormName == FormName && a.FormId == FormId && a.FormState == FormState).ToList();
                        }
                    }
                    else
                        return new List<FormFieldsInfo>();
                }
            }
            catch { return new List<FormFieldsInfo>(); }
        }

        public static String GetFieldsCondition(String FormName, int FormId, string FormState, string ControlName, string Condition)
        {
            // Once any entry for this form, id and state is cached, the answer comes only from the
            // cache, and "" is returned when no control and condition pair matches.
            var FieldsCol = _FieldsInfo.Where(a => a.FormName == FormName && a.FormId == FormId && a.FormState == FormState).ToList();
            if (FieldsCol.Any())
            {
                var res = FieldsCol.Where(a => a.ControlName == ControlName && a.Condition == Condition).FirstOrDefault();
                return res != null ? res.LngValue : "";
            }

            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                using (Stream s = asm.GetManifestResourceStream("Lang.Forms.F" + FormName.IsNullorEmpty(FormId.ToString()) + "_" + FormState + "_C.txt"))
                {
                    if (s != null)
                    {
                        using (StreamReader sr = new StreamReader(s))
                        {
                            string reason = sr.ReadToEnd();
                            var jj = reason.Split('~').Select(a => a.Split('`')).Where(a => a.Length == 4).ToList();
                            jj.ForEach(a => _FieldsInfo.Add(new FormFieldsInfo 
                            {Condition = a[2], ControlName = a[0], FormId = FormId, FormName = FormName, FormState = FormState, PropertyName = a[1], LngValue = a[3] }));

                            // Matches against the freshly parsed arrays; with duplicate control
                            // and condition pairs, the first record in the file wins.
                            var result = jj.Where(a => a[0] == ControlName && a[2] == Condition).FirstOrDefault();
                            return result != null ? result[3] : "";
                        }
                    }
                    else
                        return "";
                }
            }
            catch { return ""; }
        }

        public static List<FormFieldsInfo> GetFormsFields(String FormName, int FormId, string FormState)
        {
            // Uses its own cache, separate from the conditional entries in _FieldsInfo.
            var Results = _FormsInfo.Where(a => a.FormName == FormName && a.FormId == FormId && a.FormState == FormState).ToList();
            if (Results.Any())
                return Results;

            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                using (Stream s = asm.GetManifestResourceStream("Lang.Forms.F" + FormName.IsNullorEmpty(FormId.ToString()) + "_" + FormState + ".txt"))
                {
                    if (s != null)
                    {
                        using (StreamReader sr = new StreamReader(s))
                        {
                            string reason = sr.ReadToEnd();
                            // Records need exactly three fields, ordered as control, property and
                            // value, with no condition.
                            var jj = reason.Split('~').Select(a => a.Split('`')).Where(a => a.Length == 3).ToList();
                            var res = new List<FormFieldsInfo>();
                            jj.ForEach(a => res.Add(new FormFieldsInfo { ControlName = a[0], FormId = FormId, FormName = FormName, FormState = FormState, PropertyName = a[1], LngValue = a[2] }));
                            // The parsed list is built first and then appended, so the returned
                            // list holds only this load's entries.
                            _FormsInfo.AddRange(res);
                            return res;
                        }
                    }
                    else
                        return new List<FormFieldsInfo>();
                }
            }
            catch { return new List<FormFieldsInfo>(); }
        }
    }
}

using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The formulas of the letters' categories (table AutoLetterCategory): a title, the formula as
    /// typed with its tags (FurmulaDesc), the formula read out (FurmulaText), and its kind (TypeId).
    /// </summary>
    public class AutoLetterCategory : TBaseOperation
    {
        public FieldInfo LetterCategoryId, Title, FurmulaDesc, FurmulaText, TypeId;

        public AutoLetterCategory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetterCategory", 0, "LetterCategoryId");
            OrderBy = "AutoLetterCategory.LetterCategoryId";
            LetterCategoryId = AddField("LetterCategoryId", typeof(int));
            Title = AddField("Title", typeof(string), "عنوان");
            FurmulaDesc = AddField("FurmulaDesc", typeof(string), "فرمول");
            FurmulaText = AddField("FurmulaText", typeof(string), "متن فرمول");
            TypeId = AddField("TypeId", typeof(int));
        }

        /// <summary>The formulas that the filters MethodInfo choose, kept as MainTable.</summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>The formula AFormula read out: each tag (CommonInfo.CommonTagStr) in it replaced by its description.</summary>
        public string GetFormulaFarsi(long SessionId, string AFormula)
        {
            DataTable tags = OpenQuery(SessionId, "select CommonTagStr, CommonDesc from CommonInfo where isnull(CommonTagStr, '') <> '' order by len(CommonTagStr) desc");
            if (tags == null) return AFormula;
            foreach (DataRow r in tags.Rows)
                AFormula = AFormula.Replace(r["CommonTagStr"].ToString(), r["CommonDesc"].ToString());
            return AFormula;
        }
    }
}

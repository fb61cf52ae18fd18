/*
 * Maps the TrhTankhah table: the constructor names its key column, registers each stored column,
 * adds an account description computed from AccAccount, and refuses a null account on new rows.
 */
namespace BaseOperationClass.Trh
{
    /// <summary>The petty-cash funds (table TrhTankhah): a fund's account, its least and greatest balance and whether they bind.</summary>
    public class TrhTankhah : TBaseOperation
    {
        public FieldInfo TankhahId, AccountId, AccountDesc, MinMojodi, MaxMojodi, HasLimit;

        public TrhTankhah(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhTankhah", 0, "TankhahId");
            TankhahId = AddField("TankhahId", typeof(int));
            AccountId = AddField("AccountId", typeof(int));
            // The description comes from a subquery matching AccAccount.AccountID to this row's
            // AccountId, cast to nvarchar(200); with no matching account it yields null.
            AccountDesc = AddExpressionField("AccountDesc", "cast((select A.AccountDesc from AccAccount A where A.AccountID = TrhTankhah.AccountId) as nvarchar(200))", typeof(string));
            MinMojodi = AddField("MinMojodi", typeof(decimal));
            MaxMojodi = AddField("MaxMojodi", typeof(decimal));
            HasLimit = AddField("HasLimit", typeof(bool));
            // Set after AddField, on the returned field object.
            AccountId.AllowNullWhenNew = false;
        }
    }
}

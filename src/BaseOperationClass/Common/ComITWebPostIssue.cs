using System;

namespace BaseOperationClass.Common
{
    /// <summary>The issues of web posts (table ComITWebPostIssue): the post (a web information header), its text fields, the WordPress user, two link words with their addresses, the chosen spatial keys (WebKeySpatialIds, their ids joined by commas) and the approvals.</summary>
    public class ComITWebPostIssue : TBaseOperation
    {
        public FieldInfo WebPostIssueId, KeyWebInfoHeaderId, PostTitle, VoucherDesc, KeyWord, PostLink, Meta, Quotation, QuotationLink, SpatialWord, IsOk, IsLastOk,
            UserWordPressId, UserWordPressName, LinkWordId3, LinkWordId3Desc, LinkAddress3, LinkWordId4, LinkWordId4Desc, LinkAddress4, WebKeySpatialIds;

        public ComITWebPostIssue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComITWebPostIssue", 0, "WebPostIssueId");
            WebPostIssueId = AddField("WebPostIssueId", typeof(int));
            KeyWebInfoHeaderId = AddField("KeyWebInfoHeaderId", typeof(int));
            PostTitle = AddExpressionField("PostTitle", "(select PostTitle from ComITKeyWebInfoHeader H where H.KeyWebInfoHeaderId = ComITWebPostIssue.KeyWebInfoHeaderId)", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            KeyWord = AddField("KeyWord", typeof(string));
            PostLink = AddField("PostLink", typeof(string));
            Meta = AddField("Meta", typeof(string));
            Quotation = AddField("Quotation", typeof(string));
            QuotationLink = AddField("QuotationLink", typeof(string));
            SpatialWord = AddField("SpatialWord", typeof(string));
            IsOk = AddField("IsOk", typeof(bool));
            IsLastOk = AddField("IsLastOk", typeof(bool));
            UserWordPressId = AddField("UserWordPressId", typeof(int));
            UserWordPressName = AddExpressionField("UserWordPressName", "(select syUserName from SyUser U where U.SyUserId = ComITWebPostIssue.UserWordPressId)", typeof(string));
            LinkWordId3 = AddField("LinkWordId3", typeof(int));
            LinkWordId3Desc = AddExpressionField("LinkWordId3Desc", "(select KeyValue from ComITWebKeySpatial S where S.WebKeySpatialId = ComITWebPostIssue.LinkWordId3)", typeof(string));
            LinkAddress3 = AddField("LinkAddress3", typeof(string));
            LinkWordId4 = AddField("LinkWordId4", typeof(int));
            LinkWordId4Desc = AddExpressionField("LinkWordId4Desc", "(select KeyValue from ComITWebKeySpatial S where S.WebKeySpatialId = ComITWebPostIssue.LinkWordId4)", typeof(string));
            LinkAddress4 = AddField("LinkAddress4", typeof(string));
            WebKeySpatialIds = AddField("WebKeySpatialIds", typeof(string));
        }
    }
}

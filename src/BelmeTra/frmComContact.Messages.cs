namespace BelmeTra
{
    public partial class frmComContact
    {
        /// <summary>
        /// The form's messages: the name box's label when a dependent's contact is shown, and the pieces of the
        /// warning that an owner has more than one contact row around the person's and the dependent's names.
        /// No file holds their texts: blank placeholders.
        /// </summary>
        private readonly string[] TM_Msg = { "", "", "", "" };
    }
}

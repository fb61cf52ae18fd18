namespace Types
{
    /// <summary>
    /// One translated caption of a form's control: the control, its property, an optional
    /// condition and the value in the chosen language.
    /// </summary>
    public class FormFieldsInfo
    {
        public string FormName { get; set; }
        public int FormId { get; set; }
        public string FormState { get; set; }
        public string ControlName { get; set; }
        public string PropertyName { get; set; }
        public string Condition { get; set; }
        public string LngValue { get; set; }
    }
}

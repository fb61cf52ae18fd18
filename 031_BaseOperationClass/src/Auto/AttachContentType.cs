namespace BaseOperationClass.Auto
{
    public enum AttachContentType { MSWord, MSEXCEL }
}

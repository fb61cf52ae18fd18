namespace BaseOperationClass.Common
{
    public static class com_Select
    {
    }
}

namespace CustomControls
{
public class OfficeService { public enum SaveingFor { Word, Excel } }
}

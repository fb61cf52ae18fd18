namespace AutoF.MirilorService
{
    // The data contracts of the MirilorService reference (IService1, src/AutoF/MirilorService),
    // which no file holds; nothing in the program calls the service, so they carry no members.
    public class TTable { }

    public class CompositeType { }

    public class TMessage { }
}

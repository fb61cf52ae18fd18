namespace AutoF.MirilorService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="MirilorService", ConfigurationName="MirilorService.IService1", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="MirilorService/IService1/GetData", ReplyAction="MirilorService/IService1/GetDataResponse")]
        TTable GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="MirilorService/IService1/GetDataUsingDataContract", ReplyAction="MirilorService/IService1/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="MirilorService/IService1/Login", ReplyAction="MirilorService/IService1/LoginResponse")]
        string Login(string UserName, string Pass, string PlaceDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="MirilorService/IService1/SaveMess", ReplyAction="MirilorService/IService1/SaveMessResponse")]
        string SaveMess(TMessage Mes);
    }
}
namespace AutoF {
    
    
    public delegate void Prog(object obj);
    
    public enum TMessageShowType {
        
        Inbox = 1,
        
        OutBox = 2,
        
        Deleted = 3,
        
        Send = 4,
    }
}

namespace Mercury.LR.NETProxy
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using HP.LoadRunner.WS.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LoggingService", Namespace="http://contracts.example/services/channel/store/contracts/2010/05")]
    [WsdlCommentAttribute("")]
    [Serializable()]
    public class StoreService : Mercury.LR.WS.ProxyBase.WSSoapClient {
        
        public StoreService() {
            this.Url = "http://storechannel-qa.example/StoreService.svc";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contracts.example/services/channel/store/contracts/2010/05/ILoggingSe" +
            "rvice/RecordMessages", RequestNamespace="http://contracts.example/services/channel/store/contracts/2010/05", ResponseNamespace="http://contracts.example/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecordMessages([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")] LogEntry[] messages, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            this.Invoke("RecordMessages", new object[] {
                        messages,
                        machine});
        }
        
        public System.IAsyncResult BeginRecordMessages(LogEntry[] messages, string machine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecordMessages", new object[] {
                        messages,
                        machine}, callback, asyncState);
        }
        
        public void EndRecordMessages(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contracts.example/services/channel/store/contracts/2010/05/ILoggingSe" +
            "rvice/RecordActivities", RequestNamespace="http://contracts.example/services/channel/store/contracts/2010/05", ResponseNamespace="http://contracts.example/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecordActivities([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")] Activity[] activities, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            this.Invoke("RecordActivities", new object[] {
                        activities,
                        machine});
        }
        
        public System.IAsyncResult BeginRecordActivities(Activity[] activities, string machine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecordActivities", new object[] {
                        activities,
                        machine}, callback, asyncState);
        }
        
        public void EndRecordActivities(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contracts.example/services/channel/store/contracts/2010/05/ILoggingSe" +
            "rvice/RecordHeartbeats", RequestNamespace="http://contracts.example/services/channel/store/contracts/2010/05", ResponseNamespace="http://contracts.example/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecordHeartbeats([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")] Heartbeat[] heartbeats, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            this.Invoke("RecordHeartbeats", new object[] {
                        heartbeats,
                        machine});
        }
        
        public System.IAsyncResult BeginRecordHeartbeats(Heartbeat[] heartbeats, string machine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecordHeartbeats", new object[] {
                        heartbeats,
                        machine}, callback, asyncState);
        }
        
        public void EndRecordHeartbeats(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
namespace Mercury.LR.NETProxy
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")]
    public class LogEntry {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EventMessage;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        public Mercury.LR.NETProxy.MessageType MessageType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageTypeSpecified;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")]
    public class Heartbeat {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        public decimal CpuUtilization;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CpuUtilizationSpecified;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IPAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        public decimal MemoryAvailable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryAvailableSpecified;
        
        public decimal MemoryUtilization;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryUtilizationSpecified;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://contracts.example/services/channel/store/entities/2010/05")]
    public class Activity {
        
        public Mercury.LR.NETProxy.ActivityType ActivityType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Context;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerId;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PageName;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SessionId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SessionLevel;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserAction;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://contracts.example/services/channel/store/enumerations/2010/05")]
    public enum ActivityType {
        
        System,
        
        User,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://contracts.example/services/channel/store/enumerations/2010/05")]
    public enum MessageType {
        
        Fatal,
        
        Error,
        
        Warning,
        
        Informational,
        
        Debug,
    }
}

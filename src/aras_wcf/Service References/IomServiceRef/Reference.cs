namespace Fenromex.SP.Innovator.WebParts.IomServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IomServiceClient : System.ServiceModel.ClientBase<Fenromex.SP.Innovator.WebParts.IomServiceRef.IIomService>, Fenromex.SP.Innovator.WebParts.IomServiceRef.IIomService {
        public IomServiceClient() {
        }
        public IomServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public IomServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public IomServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public IomServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string GetItem(string type, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs) {
            return base.Channel.GetItem(type, id, props, attrs);
        }

        public string GetItemBom(string typeName, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs, string typeNameRel, System.Collections.Generic.Dictionary<string, string> propsRel, System.Collections.Generic.Dictionary<string, string> attrsRel) {
            return base.Channel.GetItemBom(typeName, id, props, attrs, typeNameRel, propsRel, attrsRel);
        }

        public bool UpdateItem(string typeName, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs) {
            return base.Channel.UpdateItem(typeName, id, props, attrs);
        }
    }
}
namespace Fenromex.SP.Innovator.WebParts.IomServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IomServiceRef.IIomService")]
    public interface IIomService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIomService/GetItem", ReplyAction="http://tempuri.org/IIomService/GetItemResponse")]
        string GetItem(string type, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIomService/GetItemBom", ReplyAction="http://tempuri.org/IIomService/GetItemBomResponse")]
        string GetItemBom(string typeName, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs, string typeNameRel, System.Collections.Generic.Dictionary<string, string> propsRel, System.Collections.Generic.Dictionary<string, string> attrsRel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIomService/UpdateItem", ReplyAction="http://tempuri.org/IIomService/UpdateItemResponse")]
        bool UpdateItem(string typeName, string id, System.Collections.Generic.Dictionary<string, string> props, System.Collections.Generic.Dictionary<string, string> attrs);
    }
}

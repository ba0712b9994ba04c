// Stand-in for the IomService in front of Aras Innovator, which can't be had here: it serves IIomService
// over real WCF and answers from AML items held in memory. attrs and attrsRel are taken and not applied.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Fenromex.SP.Innovator.WebParts.IomServiceRef;

/// <summary>
/// One service instance answers every call and holds one parsed AML tree, so UpdateItem changes
/// what later calls read, while GetItemBom adds its Relationships to a copy and leaves the stored
/// item unchanged.
/// </summary>
[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class IomService : IIomService {
    readonly XElement aml;

    IomService(string aml) {
        this.aml = XElement.Parse(aml);
    }

    public static ServiceHost Start(string address, string aml) {
        var host = new ServiceHost(new IomService(aml));
        host.AddServiceEndpoint(typeof(IIomService), new BasicHttpBinding(), address);
        host.Open();
        return host;
    }

    IEnumerable<XElement> Match(string type, Dictionary<string, string> props) {
        return aml.Elements("Item").Where(i => (string)i.Attribute("type") == type
            && (props == null || props.All(p => (string)i.Element(p.Key) == p.Value)));
    }

    XElement Find(string type, string id, Dictionary<string, string> props) {
        return Match(type, props).FirstOrDefault(i => (string)i.Attribute("id") == id);
    }

    public string GetItem(string type, string id, Dictionary<string, string> props, Dictionary<string, string> attrs) {
        var item = Find(type, id, props);
        return item == null ? "" : item.ToString();
    }

    public string GetItemBom(string typeName, string id, Dictionary<string, string> props, Dictionary<string, string> attrs, string typeNameRel, Dictionary<string, string> propsRel, Dictionary<string, string> attrsRel) {
        var item = Find(typeName, id, props);
        if (item == null) return "";
        item = new XElement(item);
        item.Add(new XElement("Relationships", Match(typeNameRel, propsRel).Where(r => (string)r.Element("source_id") == id)));
        return item.ToString();
    }

    public bool UpdateItem(string typeName, string id, Dictionary<string, string> props, Dictionary<string, string> attrs) {
        var item = Find(typeName, id, null);
        if (item == null) return false;
        foreach (var p in props) item.SetElementValue(p.Key, p.Value);
        return true;
    }
}

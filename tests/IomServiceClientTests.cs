/*
 * Tests the generated client against the in-memory service, sending real WCF calls over a local
 * port.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenromex.SP.Innovator.WebParts.IomServiceRef;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so each test gets its own host and unedited AML, and
/// the rename in the update test does not leak into the others.
/// </summary>
public class IomServiceClientTests : IDisposable {
    const string Address = "http://localhost:8732/IomService";
    readonly ServiceHost host = IomService.Start(Address,
        "<AML><Item type=\"Part\" id=\"P1\"><name>Bolt</name></Item><Item type=\"Part\" id=\"P2\"><name>Nut</name></Item>"
        + "<Item type=\"Part BOM\" id=\"B1\"><source_id>P1</source_id></Item><Item type=\"Part BOM\" id=\"B2\"><source_id>P2</source_id></Item></AML>");
    /// <summary>
    /// The binding and address are given in code, so no client configuration is needed.
    /// </summary>
    readonly IomServiceClient client = new IomServiceClient(new BasicHttpBinding(), new EndpointAddress(Address));

    public void Dispose() {
        client.Close();
        host.Close();
    }

    static Dictionary<string, string> Name(string name) {
        return new Dictionary<string, string> { { "name", name } };
    }

    [Fact]
    public void GetItemReturnsTheItemWhosePropsMatch() {
        Assert.Contains("<name>Bolt</name>", client.GetItem("Part", "P1", Name("Bolt"), null));
        // The id exists but the name does not match, so the call returns an empty string rather
        // than an item.
        Assert.Equal("", client.GetItem("Part", "P1", Name("Nut"), null));
    }

    [Fact]
    public void GetItemBomHoldsOnlyTheItemsOwnBomLines() {
        var bom = client.GetItemBom("Part", "P1", null, null, "Part BOM", null, null);
        Assert.Contains("id=\"B1\"", bom);
        // B2 belongs to P2, so its absence shows that lines are filtered by source_id.
        Assert.DoesNotContain("id=\"B2\"", bom);
    }

    [Fact]
    public void UpdateItemChangesWhatGetItemReturns() {
        Assert.True(client.UpdateItem("Part", "P1", Name("Hex bolt"), null));
        Assert.Contains("<name>Hex bolt</name>", client.GetItem("Part", "P1", null, null));
        // An unknown id returns false instead of raising a fault.
        Assert.False(client.UpdateItem("Part", "P9", Name("Washer"), null));
    }
}

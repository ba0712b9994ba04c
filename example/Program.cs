/*
 * Runs one in-process round trip: it starts the in-memory service with a Part and two BOM lines,
 * then reads, renames and reads back the Part with its BOM through the generated client, closing
 * the client before the host.
 */
using System;
using System.Collections.Generic;
using Fenromex.SP.Innovator.WebParts.IomServiceRef;

class Program {
    static void Main() {
        var host = IomService.Start("http://localhost:8731/IomService",
            "<AML><Item type=\"Part\" id=\"P1\"><name>Bolt</name></Item>"
            + "<Item type=\"Part BOM\" id=\"B1\"><source_id>P1</source_id><related_id>P2</related_id></Item>"
            + "<Item type=\"Part BOM\" id=\"B2\"><source_id>P1</source_id><related_id>P3</related_id></Item></AML>");
        var client = new IomServiceClient();
        Console.WriteLine(client.GetItem("Part", "P1", null, null));
        Console.WriteLine(client.UpdateItem("Part", "P1", new Dictionary<string, string> { { "name", "Hex bolt" } }, null));
        // Runs after the update, so the returned Part shows "Hex bolt", and both B1 and B2 appear
        // under Relationships because their source_id is P1.
        Console.WriteLine(client.GetItemBom("Part", "P1", null, null, "Part BOM", null, null));
        client.Close();
        host.Close();
    }
}

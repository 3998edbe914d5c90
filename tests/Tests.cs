/*
 * Tests, as xUnit facts, that clients sharing a CookieContainer send back a cookie the server set,
 * that file URIs download directly, and what a new CustomField defaults to.
 */
using System;
using System.IO;
using System.Net;
using Belveza.Sharepoint;
using Xunit;

public class Tests
{
    [Fact]
    public void SharedContainerSendsCookieBack()
    {
        var url = "http://127.0.0.1:8931/";
        CookieServer.Start(url);
        var container = new CookieContainer();
        // No cookie is stored yet, so the server echoes an empty header.
        Assert.Equal("", new CookieWebClient(container).DownloadString(url));
        // The first answer set session=1, which this second client sends from the shared
        // container.
        Assert.Equal("session=1", new CookieWebClient(container).DownloadString(url));
    }

    [Fact]
    public void FileRequestPassesThrough()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "text");
        Assert.Equal("text", new CookieWebClient(new CookieContainer()).DownloadString(new Uri(path)));
    }

    [Fact]
    public void NewFieldHasDefaults()
    {
        var field = new CustomField();
        Assert.Equal(CustomFieldType.Text, field.FieldType);
        Assert.Null(field.Sortable);
        // Each new instance gets its own ID.
        Assert.NotEqual(new CustomField().ID, field.ID);
    }
}

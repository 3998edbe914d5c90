/*
 * Starts the loopback cookie server, fetches it twice through one client, then prints a new
 * CustomField's name, type and ID.
 */
using System;
using System.Net;
using Belveza.Sharepoint;

var url = "http://127.0.0.1:8932/";
CookieServer.Start(url);
var client = new CookieWebClient(new CookieContainer());
Console.WriteLine(client.DownloadString(url));
Console.WriteLine(client.DownloadString(url));
var field = new CustomField { Name = "Title" };
Console.WriteLine($"{field.Name} {field.FieldType} {field.ID}");

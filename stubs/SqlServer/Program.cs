// Stand-in for Microsoft SQL Server, written for this project (SQL Server cannot run here).
// Usage: dotnet SqlServer.dll [--port N] [file.sql ...]  - runs the files in order, then serves TDS on loopback.
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using DuckDB.NET.Data;

int port = 1433;
var files = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port") port = int.Parse(args[++i]);
    else files.Add(args[i]);
}

// The database lives in memory only, so every change is lost when the process stops, unlike SQL
// Server, which keeps its data in files.
var db = new DuckDBConnection("Data Source=:memory:");
db.Open();
foreach (string f in files)
{
    using var cmd = db.CreateCommand();
    cmd.CommandText = TSql.Rewrite(File.ReadAllText(f), null);
    try
    {
        cmd.ExecuteNonQuery();
    }
    catch (DuckDBException e)
    {
        Console.Error.WriteLine(f + ": " + e.Message);
        return 1;
    }
}

foreach (var adr in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
{
    var l = new TcpListener(adr, port);
    try { l.Start(); }
    catch (SocketException) when (adr.AddressFamily == AddressFamily.InterNetworkV6) { continue; }
    new Thread(() =>
    {
        while (true)
        {
            var s = l.AcceptSocket();
            var con = db.Duplicate();
            new Thread(() => new Tds(s, con).Run()) { IsBackground = true }.Start();
        }
    }) { IsBackground = true }.Start();
}

var stop = new ManualResetEventSlim();
using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
using var intr = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Set(); });
Console.WriteLine("listening on " + port);
stop.Wait();
return 0;

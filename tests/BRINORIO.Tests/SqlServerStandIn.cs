/*
 * Runs a SQL Server-compatible server as a separate dotnet process on a free loopback port. It
 * stores its data in a new temporary file, builds the schema from the repository's
 * database/schema.sql, and on disposal kills the process and deletes the file. Test
 * parallelization is turned off for the assembly, and the "banco" collection fixture gives every
 * test class in that collection one shared instance. Those tests therefore run one at a time
 * against the same database and call Aponta to point the static connection settings at it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRINORIO.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built by the test command) on a free loopback
    /// port with a fresh database file, and stops it at the end.
    /// </summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        readonly Process processo;
        readonly string arquivo = Path.Combine(Path.GetTempPath(), "brinorio-" + Guid.NewGuid().ToString("N") + ".db");
        public readonly int Porta;

        public SqlServerStandIn()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the repository root. TrimEnd removes the
            // trailing slash from BaseDirectory, so GetDirectoryName climbs a real level instead
            // of only dropping the slash.
            while (!File.Exists(Path.Combine(raiz, "database", "schema.sql")))
            {
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            }
            // Port 0 makes the OS pick a free port. The listener is stopped straight away so the
            // child process can bind that port.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            Porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            string dll = Path.Combine(raiz, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            string schema = Path.Combine(raiz, "database", "schema.sql");
            processo = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {Porta} sa Senha#123 brinorio \"{arquivo}\" \"{schema}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the child writes its first line, so tests don't connect before the
            // server has started answering.
            processo.StandardOutput.ReadLine();
        }

        /// <summary>Points the program's connection at the stand-in.</summary>
        public void Aponta()
        {
            // "host,port" is the data-source form SqlClient uses for an explicit TCP port.
            DadosDaConexao.servidor = "127.0.0.1," + Porta;
            DadosDaConexao.banco = "brinorio";
            DadosDaConexao.usuario = "sa";
            DadosDaConexao.senha = "Senha#123";
        }

        public void Dispose()
        {
            processo.Kill();
            // Waits for the process to end before the file is deleted.
            processo.WaitForExit();
            File.Delete(arquivo);
        }
    }

    [CollectionDefinition("banco")]
    public class BancoCollection : ICollectionFixture<SqlServerStandIn>
    {
    }
}

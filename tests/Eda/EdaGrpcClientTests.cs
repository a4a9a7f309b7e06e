/*
 * Runs one end-to-end test of CEdaGrpcClient against a server process started from the build
 * output: the server gets a free loopback port, reports the Fix runtime as running, generates and
 * reads back two blocks, regenerates one with replacement, reports a type clash and an empty tag
 * as block errors, and stops. A Fix process is started only if none runs. The finally block
 * disposes the client, kills the test's servers and ends the Fix it started, so a failed assertion
 * leaves no process behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using JalveRia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The UI's iFIX link end to end: CEdaGrpcClient starts the PriviTia server (the native bundle the
    /// PriviTia build writes), which works on the iFIX stand-in; a process named Fix stands for the iFIX runtime.
    /// </summary>
    public class EdaGrpcClientTests
    {
        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so the server directory
        /// is found two levels up from it, whatever the test's working directory.
        /// </summary>
        private static string ServerDir([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../../PriviTia/bin/Debug"));

        private static Process StartFixIfNone()
        {
            // A Fix process that already runs is reused and null is returned, so the finally block
            // never kills a process this test did not start.
            if (Process.GetProcessesByName("Fix").Length > 0)
                return null;
            return TiaWindow.StartFix("eda-tests", 600);
        }

        /// <summary>
        /// The I/O address is built from the tag, e.g. EDA_AI1 gives PLC1:DB1.EDA_AI1, which the
        /// read-back check expects.
        /// </summary>
        private static CIFIXBlock Block(string tag, EBlockType type, string description) => new CIFIXBlock(tag, "PLC1:DB1." + tag)
        {
            BlockType = type, Description = description, ScanTime = "1", OnScan = true, EnableOutput = true, StringLength = 20
        };

        [Fact]
        public void ClientStartsServerGeneratesReadsRegeneratesBlocksAndStopsServer()
        {
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the server
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();

            Process fix = StartFixIfNone();
            var eda = new CEdaGrpcClient("FIX", "S7A", new CEdaGrpcClient.GrpcServerParams { ExePath = ServerDir(), ExeName = "PriviTia", ServerAddress = "127.0.0.1", ServerPort = port });
            bool seenRunning = false;
            // The handler only ever sets the flag, never clears it, so a later state change cannot
            // hide an earlier Connected.
            eda.ConnectionStateChanged += (sender, state) => seenRunning |= state == EIFixConnectionState.Connected;
            try
            {
                // the call starts the server and registers once it listens
                Assert.Equal(EBaseStatusCode.OK, eda.StartGrpcServer().Status);
                Assert.Equal(EBaseStatusCode.OK, eda.FixIsRunning(out bool running).Status);
                Assert.True(running);
                // The event can come after StartGrpcServer returns, so the flag is polled for up
                // to 3 seconds.
                Assert.True(SpinWait.SpinUntil(() => seenRunning, 3000));
                // Single throws unless exactly one server of this test runs, which also gives the
                // process whose exit is checked at the end.
                Process server = TiaWindow.OwnServers().Single();

                var blocks = new List<CIFIXBlock> { Block("EDA_AI1", EBlockType.AI, "flow"), Block("EDA_TX1", EBlockType.TX, "name") };
                Assert.Equal(EBaseStatusCode.OK, eda.GenerateBlocks(blocks).Status);
                Assert.All(blocks, b => Assert.False(b.HasErrors));

                var read = new List<CIFIXBlock> { new CIFIXBlock("EDA_AI1"), new CIFIXBlock("EDA_TX1") };
                Assert.Equal(EBaseStatusCode.OK, eda.ReadBlocks(read).Status);
                Assert.All(read, b => Assert.False(b.HasErrors));
                Assert.Equal(new[] { EBlockType.AI, EBlockType.TX }, read.Select(b => b.BlockType).ToArray());
                Assert.Equal(new[] { "flow", "name" }, read.Select(b => b.Description).ToArray());
                Assert.Equal(new[] { "PLC1:DB1.EDA_AI1", "PLC1:DB1.EDA_TX1" }, read.Select(b => b.IOAddress).ToArray());
                // A tuple compares device, scan time and scan state in one assertion per block.
                Assert.All(read, b => Assert.Equal(("S7A", "1", true), (b.IODevice, b.ScanTime, b.OnScanState)));
                Assert.Equal(20, read[1].StringLength);

                // regenerate: the old block is read as a backup, taken off scan, deleted and made anew
                var again = Block("EDA_AI1", EBlockType.AI, "flow 2");
                again.ReplaceOldBlock = true;
                Assert.Equal(EBaseStatusCode.OK, eda.GenerateBlocks(new List<CIFIXBlock> { again }).Status);
                Assert.False(again.HasErrors);
                // The backup read before replacement keeps the old description, while the database
                // now holds the new one.
                Assert.Equal("flow", again.OriginalBlockInIFixDB.Description);
                var check = new CIFIXBlock("EDA_AI1");
                eda.ReadBlock(check);
                Assert.Equal("flow 2", check.Description);

                // regenerate under a tag that stands as another type: the new block fails and the old one is put back
                var clash = Block("EDA_TX1", EBlockType.AI, "clash");
                clash.ReplaceOldBlock = true;
                clash.OldBlock_TagName = "EDA_AI1";
                // The call's status is not checked here; the failure is read from the block's
                // Eda-layer error instead.
                eda.GenerateBlocks(new List<CIFIXBlock> { clash });
                Assert.Equal(EEdaStatusCode.DuplicateTagname_BlockTypeMissmatch, ((CEdaError)clash.BlockClient_Error[EErrorLayer.Eda]).EdaStatus);
                check = new CIFIXBlock("EDA_AI1");
                eda.ReadBlock(check);
                Assert.Equal((EBlockType.AI, "flow 2"), (check.BlockType, check.Description));

                var noTag = Block("", EBlockType.AI, "none");
                // The batch still returns OK with a bad block: per-block failures are reported on
                // the block, not in the call's status.
                Assert.Equal(EBaseStatusCode.OK, eda.GenerateBlocks(new List<CIFIXBlock> { noTag }).Status);
                Assert.Equal(EClientStatusCode.CreateBlocks_AddBlockFailed, noTag.BlockClient_Error.ClientStatus);
                Assert.Equal(EEdaStatusCode.InvalidTagName, ((CEdaError)noTag.BlockClient_Error[EErrorLayer.Eda]).EdaStatus);
                Assert.Contains(nameof(EClientStatusCode.CreateBlocks_AddBlockFailed), noTag.BlockClient_Error.UserErrorText);

                // the last client left: the server process ends at once and cleanly
                Assert.Equal(EBaseStatusCode.OK, eda.StopGrpcServer().Status);
                Assert.True(server.WaitForExit(2000));
                // Exit code 0 confirms the server ended on its own rather than being killed.
                Assert.Equal(0, server.ExitCode);
            }
            finally
            {
                eda.Dispose();
                TiaWindow.KillOwnServers();
                if (fix != null) { fix.Kill(); fix.WaitForExit(); }
            }
        }
    }
}

/*
 * Implements the EdaWrapper gRPC methods by passing each request to Eda or Helper and wrapping the
 * numeric result in a reply. It also tracks client process ids. RegisterClient and
 * DeregisterClient edit pIds under its lock, and a watchdog thread started by the constructor
 * drops ids whose processes have exited. When the set empties, DeregisterClient or the watchdog
 * shuts down the shared CGrpcServer.Server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using grpc = global::Grpc.Core;
using Proficy.iFixToolkit.Adapter2;
using System.Threading;
using ICSErrorLogger;
using System.Diagnostics;

namespace PriviTia
{
    class EdaWrapperService : EdaWrapper.EdaWrapperBase
    {
        private Thread checkClientPIdsThread;
        /// <summary>
        /// Guarded by locking the set itself.
        /// </summary>
        private HashSet<int> pIds = new HashSet<int>();
        /// <summary>
        /// Set only by DeregisterClient when the last client leaves. Once set it stays set, and it
        /// ends the watchdog without a second shutdown.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);

        public EdaWrapperService()
        {
            // The watchdog waits 60 s, then rechecks once a minute. If no client registers in the
            // first 60 s, the loop never runs and the server shuts down. Example: a client
            // registers at 10 s and exits at 90 s. It is still alive at the 60 s pass, is removed
            // at the 120 s pass, and the server stops at 180 s.
            checkClientPIdsThread = new Thread(() =>
            {
                var ownSignal = false;

                if (!manualResetEvent.WaitOne(60000))
                {
                    while (pIds.Count > 0)
                    {
                        // For each registered id, a new process snapshot is taken, and the id is
                        // kept only if a running process has it.
                        lock(pIds)
                            pIds.RemoveWhere(x => !Process.GetProcesses().Any(y => x == y.Id));

                        if(manualResetEvent.WaitOne(60000))
                        {
                            // DeregisterClient signalled and does the shutdown itself, so the
                            // thread exits without one.
                            ownSignal = true;
                            break;
                        }
                    }

                    if(!ownSignal)
                    {
                        CGrpcServer.Server.ShutdownAsync();
                    }
                }
            });
            checkClientPIdsThread.Start();
        }
        public override Task<Empty> RegisterClient(ClientPIdReqModel request, grpc::ServerCallContext context)
        {
            lock (pIds)
                pIds.Add(request.PId);
            return Task.FromResult(new Empty());
        }
        public override Task<Empty> DeregisterClient(ClientPIdReqModel request, grpc::ServerCallContext context)
        {
            lock (pIds)
                pIds.Remove(request.PId);

            // Joining first lets the watchdog finish on the signal before the server is shut down
            // here.
            if (pIds.Count == 0)
            {
                manualResetEvent.Set();
                checkClientPIdsThread.Join();
                CGrpcServer.Server.ShutdownAsync();
            }

            return Task.FromResult(new Empty());
        }
        public override Task<ReplyModel> SetOneAscii(
            SetOneAsciiReqModel request, grpc::ServerCallContext context)
        {
            // Passes the request fields plus a fixed numeric argument to Eda. Its return code
            // becomes FixError unchanged.
            var fixError = Eda.SetOneAscii(request.NodeName, request.TagName, request.FieldName, request.Value, -2147427397);
            return Task.FromResult(new ReplyModel { FixError = fixError });
        }
        public override Task<GetOneAsciiReplyModel> GetOneAscii(
            GetOneAsciiReqModel request, grpc::ServerCallContext context)
        {
            // Only this method runs on a thread-pool task instead of the calling thread. Eda fills
            // value through the ref parameter.
            Func<GetOneAsciiReplyModel> func1 = () =>
            {
                string value = null;
                var fixError = Eda.GetOneAscii(request.NodeName, request.TagName, request.FieldName, ref value);
                return new GetOneAsciiReplyModel
                {
                    FixError = fixError,
                    Value = value
                };
            };
            return Task.Run(() => func1());
        }
        public override Task<ReplyModel> DeleteBlock(
            DeleteBlockReqModel request, grpc::ServerCallContext context)
        {
            // AutoLink is passed to Eda as a byte through Convert.ToByte.
            var fixError = Eda.DeleteBlock(request.NodeName, request.TagName, Convert.ToByte(request.AutoLink));
            return Task.FromResult(new ReplyModel { FixError = fixError });
        }
        public override Task<TypeToIndexReplyModel> TypeToIndex(
            TypeToIndexReqModel request, grpc::ServerCallContext context)
        {
            // The index Eda returns is sent back as BlkType.
            var typeName = Eda.TypeToIndex(request.NodeName, request.TypeName);
            return Task.FromResult(new TypeToIndexReplyModel { BlkType = typeName });
        }
        public override Task<ReplyModel> AddBlock(
            AddBlockReqModel request, grpc::ServerCallContext context)
        {
            short blkType = 0;
            try
            {
                // A value outside the short range, such as 40000, or any other conversion failure
                // returns FixError 1208 without calling Eda.
                blkType = Convert.ToInt16(request.BlkType);
            }
            catch(Exception)
            {
                return Task.FromResult(new ReplyModel { FixError = 1208 });
            }
            
            var fixError = Eda.AddBlock(request.NodeName, request.TagName, blkType);
            return Task.FromResult(new ReplyModel { FixError = fixError });
        }
        public override Task<FixIsFixRunningReplyModel> FixIsFixRunning(
            Empty request, grpc::ServerCallContext context)
        {
            var isFixRunning = Helper.FixIsFixRunning();
            // Only a helper result of exactly 1 maps to true. Zero or any other value gives false.
            return Task.FromResult(new FixIsFixRunningReplyModel { Running = isFixRunning == 1 });
        }
    }
}

/*
 * Runs named remote calls over the component's raw send path. CallProcess stamps each call with a
 * new Guid, stores the optional callback under it and sends a message whose head names the
 * process; the receiver's TryHandleProcess parses the head and runs the matching process, which
 * can answer with SendResponse using the same Guid. That Guid then finds the stored callback. A
 * message is a 4-byte head length, the UTF-8 JSON head with process, callerGuid and payloadLength,
 * a ';' marker, then the payload bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using LiteNetLib.Utils;
using Timer = System.Timers.Timer;

namespace CalmeTro.Networklib.Processes
{
    public class ProcessSystem : IProcessSystem
    {
        public IProcess[] Processes => m_Processes.ToArray();

        private readonly INetworkComponent m_NetworkComponent;
        private readonly ILogProvider m_LogProvider;

        private List<IProcess> m_Processes = new List<IProcess>();
        /// <summary>
        /// Callbacks awaiting a response, keyed by the Guid sent with the call; an entry is removed
        /// only when its response arrives, so each callback runs at most once.
        /// </summary>
        private Dictionary<Guid, EventHandler<ProcessEventArgs>> m_CalledProcesses = new Dictionary<Guid, EventHandler<ProcessEventArgs>>();

        public ProcessSystem(INetworkComponent networkComponent, ILogProvider logProvider)
        {
            m_NetworkComponent = networkComponent;
            m_LogProvider = logProvider;
        }

        public void AddProcess(IProcess process)
        {
            // Contains uses equality, so the same instance is kept once; two instances sharing an
            // Id both stay, but lookups run only the first.
            if (!m_Processes.Contains(process))
                m_Processes.Add(process);
        }

        public void CallProcess(string processId, byte[] payload = null, EventHandler<ProcessEventArgs> callback = null, Target target = Target.Peer, int peer = -1)
        {
            Guid guid = Guid.NewGuid();
            // The callback is stored before the message leaves, so the response can already find
            // it.
            if(callback!=null)
                m_CalledProcesses.Add(guid, callback);

            if (target == Target.Self || target == Target.All)
            {
                // Local runs pass a null sender; an unknown Id does nothing.
                m_Processes.FirstOrDefault(x => x.Id == processId)?.Execute(m_NetworkComponent, null, guid, payload);
                if (target == Target.Self)
                    return;
            }
            
            var message = CreateMessage(processId, payload, guid);
            // For All the message also goes to every peer after the local run; Peer, Exclude and
            // Others only send.
            m_NetworkComponent.SendRawData(message.Data, target, peer);
        }

        public void SendResponse(ISender sender, Guid guid, byte[] payload = null, int peer = -1)
        {
            var message = CreateMessage("Response", payload, guid);
            // Replies go as a "Response" message carrying the caller's Guid, to the sender's peer
            // id, or to peer when the sender or its peer is null; -1 makes SendRawData use the
            // first connected peer.
            m_NetworkComponent.SendRawData(message.Data, Target.Peer, sender?.Peer?.Id ?? peer);
        }

        public void SendResponse(ProcessEventArgs args, byte[] payload = null)
        {
            var message = CreateMessage("Response", payload, args.CallerGuid);
            m_NetworkComponent.SendRawData(message.Data, Target.Peer, args.Sender?.Peer?.Id??-1);
        }

        public Task<ProcessEventArgs> CallProcessAsync(string processId, byte[] payload = null, float timeoutMs = 1000, Target target = Target.Peer, int peer = -1)
        {
            TaskCompletionSource<ProcessEventArgs> tcs = new TaskCompletionSource<ProcessEventArgs>();
            Timer timer = new Timer();
            
            // Whichever of the response callback and the timer comes first sets the result;
            // TrySetResult ignores the later one, so a timeout gives null.
            CallProcess(processId, payload, (s, args) =>
            {
                timer.Close();
                tcs.TrySetResult(args);
            }, target, peer);

            timer.Interval = timeoutMs;
            // After a timeout the callback stays registered, and a late response still runs it
            // without changing the finished task.
            timer.Elapsed += (obj, args) => tcs.TrySetResult(null);
            timer.AutoReset = false;
            timer.Start();
            
            return tcs.Task;
        }


        public void RemoveProcess(IProcess process)
        {
            if (m_Processes.Contains(process))
                m_Processes.Remove(process);
        }

        public bool TryHandleProcess(ISender sender, byte[] data)
        {
            if (data.Length <= 4) return false;
            try
            {
                int messageLengthHead = BitConverter.ToInt32(data, 0);
                // ASCIIEncoding.UTF8 is Encoding.UTF8; a stored length running past the data
                // throws, and the catch below logs it.
                string readString = ASCIIEncoding.UTF8.GetString(data, 4, messageLengthHead);

                // Only heads whose text contains "process" are parsed; other data returns false
                // and is left to OnDataReceived.
                if (readString.Contains("process"))
                {
                    Dictionary<string, string> head = null;
                    try 
                    { 
                        head = Helper.DictFromString(readString); 
                    }
                    catch (Exception e) { throw new Exception("Message messageHead is not Parsable: Head:" + readString + " E: " + e.ToString()); }

                    // A missing payloadLength key or a non-numeric value throws and is logged with
                    // a false result.
                    var payload = GetPayload(messageLengthHead, data, int.Parse(head["payloadLength"]));
                    HandleProcess(sender, head, payload);
                    return true;
                }
            }
            catch (Exception e)
            {
                m_LogProvider.LogMessage(e);
                return false;
            }

            return false;
        }

        private void HandleProcess(ISender sender, Dictionary<string, string> messageHead, byte[] payload = null)
        {
            if (messageHead.ContainsKey("process"))
            {
                string processName = messageHead["process"];
                Guid guid = Guid.Parse(messageHead["callerGuid"]);

                // A Guid matching a pending call marks a response, which goes to its callback
                // whatever the process name says; otherwise the named process runs, and an unknown
                // name is ignored.
                if (IsResponse(sender, payload, guid)) return;
                
                m_Processes.FirstOrDefault(x => x.Id == processName)
                    ?.Execute(m_NetworkComponent, sender, guid, payload);
            }
            else { throw new Exception("Process not found"); }
        }

        private static NetDataWriter CreateMessage(string processId, byte[] payload, Guid guid)
        {
            // A null payload is sent with payloadLength 0; the receiver then gets an empty array,
            // not null, because the ';' marker is still found.
            var messageHead = CreateMessageHead(processId, guid, payloadLength:payload?.Length??0);

            byte[] headStringByte = Helper.StringToByte(Helper.DictToString(messageHead));

            var writer = new NetDataWriter();
            writer.Put(headStringByte.Length);
            writer.Put(headStringByte);
            writer.Put(";"); //denotes the end of messageHead
            
            if(payload!=null)
                writer.Put(payload);


            return writer;
        }

        private static Dictionary<string, string> CreateMessageHead(string id, Guid guid, int payloadLength)
        {
            return new Dictionary<string, string>
            {
                {"process", id},
                {"callerGuid", guid.ToString()},
                {"payloadLength", payloadLength.ToString()},
            };
        }

        private static byte[] GetPayload(int headerSize, byte[] data, int payloadLength)
        {
            byte[] payload = null;

            // The scan for ';' starts at index headerSize - 1 of the whole message; with no ';'
            // found the payload is null.
            if (data.Length > headerSize)
            {
                var start = FindStart(data, headerSize);
                
                if (start != -1)
                {
                    // A length that is negative or longer than the bytes after the marker throws,
                    // so a truncated packet is logged and rejected.
                    if (payloadLength < 0 || payloadLength > data.Length - start)
                        throw new ArgumentOutOfRangeException(nameof(payloadLength), payloadLength,
                            "Payload length exceeds the received data");

                    payload = new byte[payloadLength];
                    Array.Copy(data, start, payload, 0, payloadLength);
                }
            }

            return payload;
        }

        private static int FindStart(byte[] data, int messageLengthHead)
        {
            int start = -1;
            for (int i = messageLengthHead - 1; i < data.Length; i++)
            {
                if (data[i] != ';') continue;
                start = i + 1;
                break;
            }

            return start;
        }
        
        private bool IsResponse(ISender sender, byte[] payload, Guid callerGuid)
        {
            if (m_CalledProcesses.TryGetValue(callerGuid,out var processEventHandler))
            {
                processEventHandler?.Invoke(this, new ProcessEventArgs(m_NetworkComponent, callerGuid, sender,payload));
                m_CalledProcesses.Remove(callerGuid);
                return true;
            }

            return false;
        }
    }
}

/*
 * Runs StoreService against an in-process LoggingService that writes one summary line per SOAP
 * request (operation, machine, item count) and one indented line per item, then compares those
 * lines with expected text. Each test gets its own free port, server thread and recorder, and
 * Dispose closes the listener. Each operation is tested through both the synchronous call and the
 * Begin/End pair. The expected lines pin the order in which the proxy serializes fields, that
 * unset or null fields are left out, and that enums travel by name.
 */
namespace Mercury.LR.NETProxy.Tests
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using StoreServer;
    using Xunit;

    public class StoreServiceTests : IDisposable
    {
        /// <summary>
        /// A fixed UTC instant keeps ReportedOn's text in the expected lines constant and ending in
        /// Z.
        /// </summary>
        static readonly DateTime When = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// LoggingService locks this writer while it writes, and Records locks it too, so a read
        /// never sees half of a request's lines.
        /// </summary>
        readonly StringWriter records = new StringWriter();
        readonly LoggingService server;
        readonly StoreService service = new StoreService();

        public StoreServiceTests()
        {
            // Port 0 asks the system for a free port. The probe listener is stopped so that the
            // HttpListener can bind the same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            server = new LoggingService(url, records);
            // A background thread cannot keep the test process alive while blocked in GetContext.
            // Closing the listener in Dispose makes GetContext throw, and Run then returns.
            new Thread(server.Run) { IsBackground = true }.Start();
            // The server's prefix is the root, so this path under it still reaches Answer.
            service.Url = url + "StoreService.svc";
        }

        public void Dispose()
        {
            server.Dispose();
        }

        string[] Records()
        {
            lock (records)
            {
                // The last WriteLine leaves a trailing newline, and RemoveEmptyEntries drops the
                // empty element it would add.
                return records.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Every Specified flag is set, and the ids vary CustomerId, EventId and UniqueId, so each
        /// record line is distinct.
        /// </summary>
        static LogEntry Message(int id)
        {
            return new LogEntry { ApplicationName = "Pos", EventId = id, EventIdSpecified = true, EventMessage = "disk full", MachineName = "till", MessageType = MessageType.Error, MessageTypeSpecified = true, ReportedOn = When, ReportedOnSpecified = true, UniqueId = "m" + id };
        }

        static Activity Activity(int id)
        {
            return new Activity { ActivityType = ActivityType.System, ActivityTypeSpecified = true, ApplicationName = "Pos", Context = "cart", CustomerId = "c" + id, EventId = id, EventIdSpecified = true, MachineName = "till", PageName = "Checkout", ReportedOn = When, ReportedOnSpecified = true, SessionId = "s1", SessionLevel = "guest", UniqueId = "a" + id, UserAction = "pay" };
        }

        static Heartbeat Heartbeat(int id)
        {
            return new Heartbeat { ApplicationName = "Pos", CpuUtilization = 42.5m, CpuUtilizationSpecified = true, EventId = id, EventIdSpecified = true, IPAddress = "127.0.0.1", MachineName = "till", MemoryAvailable = 2048m, MemoryAvailableSpecified = true, MemoryUtilization = 0.75m, MemoryUtilizationSpecified = true, ReportedOn = When, ReportedOnSpecified = true, UniqueId = "h" + id };
        }

        /// <summary>
        /// Two leading spaces match the indent LoggingService gives item lines. Fields are joined
        /// by "; " in the order sent.
        /// </summary>
        static string MessageLine(int id)
        {
            return "  ApplicationName=Pos; EventId=" + id + "; EventMessage=disk full; MachineName=till; MessageType=Error; ReportedOn=2026-12-13T10:00:00Z; UniqueId=m" + id;
        }

        static string ActivityLine(int id)
        {
            return "  ActivityType=System; ApplicationName=Pos; Context=cart; CustomerId=c" + id + "; EventId=" + id + "; MachineName=till; PageName=Checkout; ReportedOn=2026-12-13T10:00:00Z; SessionId=s1; SessionLevel=guest; UniqueId=a" + id + "; UserAction=pay";
        }

        static string HeartbeatLine(int id)
        {
            // Decimals are compared as their XML text: 42.5, 2048 and 0.75.
            return "  ApplicationName=Pos; CpuUtilization=42.5; EventId=" + id + "; IPAddress=127.0.0.1; MachineName=till; MemoryAvailable=2048; MemoryUtilization=0.75; ReportedOn=2026-12-13T10:00:00Z; UniqueId=h" + id;
        }

        [Fact]
        public void RecordMessagesSendsEveryEntry()
        {
            service.RecordMessages(new[] { Message(1), Message(2) }, "till-01");
            service.EndRecordMessages(service.BeginRecordMessages(new[] { Message(3) }, "till-02", null, null));
            // Answer writes the records before sending the response, so they already exist when
            // each call returns. This gives two summary lines in call order: till-01 with 2 items,
            // then till-02 with 1.
            Assert.Equal(new[] { "RecordMessages machine=till-01 items=2", MessageLine(1), MessageLine(2), "RecordMessages machine=till-02 items=1", MessageLine(3) }, Records());
        }

        [Fact]
        public void RecordActivitiesSendsEveryActivity()
        {
            service.RecordActivities(new[] { Activity(1), Activity(2) }, "till-01");
            service.EndRecordActivities(service.BeginRecordActivities(new[] { Activity(3) }, "till-02", null, null));
            Assert.Equal(new[] { "RecordActivities machine=till-01 items=2", ActivityLine(1), ActivityLine(2), "RecordActivities machine=till-02 items=1", ActivityLine(3) }, Records());
        }

        [Fact]
        public void RecordHeartbeatsSendsEveryHeartbeat()
        {
            service.RecordHeartbeats(new[] { Heartbeat(1), Heartbeat(2) }, "till-01");
            service.EndRecordHeartbeats(service.BeginRecordHeartbeats(new[] { Heartbeat(3) }, "till-02", null, null));
            Assert.Equal(new[] { "RecordHeartbeats machine=till-01 items=2", HeartbeatLine(1), HeartbeatLine(2), "RecordHeartbeats machine=till-02 items=1", HeartbeatLine(3) }, Records());
        }

        [Fact]
        public void UnspecifiedValuesAndNullsAreLeftOutAndEnumsTravelByName()
        {
            // EventId is set but EventIdSpecified is not, so only MessageType is sent. A null
            // machine comes out as an empty value.
            service.RecordMessages(new[] { new LogEntry { EventId = 9, MessageType = MessageType.Warning, MessageTypeSpecified = true } }, null);
            // A null array sends no item elements, so the record shows items=0 and no item lines.
            service.RecordHeartbeats(null, "till");
            service.RecordActivities(new[] { new Activity { ActivityType = ActivityType.User, ActivityTypeSpecified = true } }, "till");
            Assert.Equal(new[] { "RecordMessages machine= items=1", "  MessageType=Warning", "RecordHeartbeats machine=till items=0", "RecordActivities machine=till items=1", "  ActivityType=User" }, Records());
        }
    }
}

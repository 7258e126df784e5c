// Plays the load-test script host's part: records a few entries through StoreService at the URL given.
namespace Mercury.LR.NETProxy.Example
{
    using System;

    public static class Program
    {
        public static void Main(string[] args)
        {
            var service = new StoreService();
            // The first argument is required and becomes the endpoint for every call below.
            service.Url = args[0];
            // The machine name goes as the second argument of each call, separate from the items.
            var machine = Environment.MachineName;
            // The second entry leaves ReportedOnSpecified false, so under the serializer's
            // Specified convention its ReportedOn is not sent.
            service.RecordMessages(new[] {
                        new LogEntry { ApplicationName = "Example", EventId = 1, EventIdSpecified = true, EventMessage = "script started", MessageType = MessageType.Informational, MessageTypeSpecified = true, ReportedOn = DateTime.UtcNow, ReportedOnSpecified = true },
                        new LogEntry { ApplicationName = "Example", EventId = 2, EventIdSpecified = true, EventMessage = "slow answer", MessageType = MessageType.Warning, MessageTypeSpecified = true }}, machine);
            service.RecordActivities(new[] {
                        new Activity { ActivityType = ActivityType.User, ActivityTypeSpecified = true, ApplicationName = "Example", PageName = "Checkout", SessionId = "session-1", UserAction = "pay" }}, machine);
            // EndRecordHeartbeats blocks until the Begin call has finished, so the heartbeat has
            // been sent before the line below is written.
            service.EndRecordHeartbeats(service.BeginRecordHeartbeats(new[] {
                        new Heartbeat { ApplicationName = "Example", CpuUtilization = 12.5m, CpuUtilizationSpecified = true, MemoryAvailable = 2048m, MemoryAvailableSpecified = true }}, machine, null, null));
            Console.WriteLine("sent 2 log entries, 1 activity and 1 heartbeat to " + service.Url);
        }
    }
}

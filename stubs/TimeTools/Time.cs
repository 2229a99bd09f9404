// Stand-in for TimeTools' Time (TimeTools): the machine's uptime in whole seconds.
namespace TimeTools
{
    public static class Time
    {
        public static ulong KernelTime => (ulong)(System.Environment.TickCount64 / 1000);
    }
}

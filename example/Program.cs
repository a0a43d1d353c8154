/*
 * Holds the entry point and the helpers every command uses. Main finds each static non-public
 * method marked with the Command attribute by reflection, so adding a command needs only the
 * attribute and the (ISensor, Dictionary) signature. Main parses the remaining arguments into
 * options, connects the sensor, invokes the command and always disconnects. Print and Show format
 * values with the invariant culture. WaitFor is the polling wait that commands use to let events
 * from other threads arrive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge;
using Brimeto.Ssi.Interfaces.Gnss;

namespace GnssHost
{
    /// <summary>
    /// GnssHost &lt;receiver-file&gt; &lt;command&gt; [key=value…]: creates the driver, connects its sensor to
    /// the simulated receiver, runs the command, prints what comes back and disconnects.
    /// </summary>
    internal static partial class Program
    {
        [AttributeUsage(AttributeTargets.Method)]
        private class CommandAttribute : Attribute
        {
            public CommandAttribute(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }

        private class HostLicense : IApplicationLicense
        {
        }

        private static int Main(string[] args)
        {
            // ToDictionary throws on duplicate names, so each Command name must be unique across
            // all the partial class files.
            Dictionary<string, MethodInfo> commands = typeof(Program).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(m => m.GetCustomAttribute<CommandAttribute>() != null)
                .ToDictionary(m => m.GetCustomAttribute<CommandAttribute>().Name);
            MethodInfo command;
            // Exit code 2 means bad usage. The usage line lists the commands sorted by name.
            if (args.Length < 2 || !commands.TryGetValue(args[1], out command))
            {
                Console.Error.WriteLine("usage: GnssHost <receiver-file> <command> [key=value...]; commands: " + string.Join(", ", commands.Keys.OrderBy(k => k)));
                return 2;
            }
            // Each argument is split at its first '=' only, so x=a=b gives key x with value a=b,
            // and a bare flag such as delete-all gets an empty value. A repeated key throws here,
            // before the sensor is created.
            Dictionary<string, string> options = args.Skip(2).Select(a => a.Split('=', 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            // Prints the message of each exception this notifier reports.
            EventHandlerExceptionNotifier.Instance.ExceptionOccured += (sender, e) => Console.WriteLine("handler error: " + e.Exception.Message);

            ISensor sensor = new GnssDriver(new HostLicense()).CreateSensor();
            try
            {
                sensor.Connect(args[0]);
                command.Invoke(null, new object[] { sensor, options });
            }
            catch (Exception e)
            {
                // Invoke wraps a command's exception in a TargetInvocationException, and
                // GetBaseException unwraps it to the innermost message. Exit code 1 means the
                // connection or the command failed.
                Console.WriteLine("error: " + e.GetBaseException().Message);
                return 1;
            }
            finally
            {
                // Runs even when Connect itself threw.
                sensor.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// The sensor's interface of the given type; a receiver that lacks it is an error.
        /// </summary>
        private static T Get<T>(ISensor sensor) where T : class
        {
            // A null from GetInterface becomes an exception naming the missing interface, so
            // commands never work with a null interface.
            return sensor.GetInterface<T>() ?? throw new InvalidOperationException("the receiver has no " + typeof(T).Name);
        }

        private static void Print(string name, object value)
        {
            Console.WriteLine(name + ": " + Show(value));
        }

        /// <summary>
        /// A value as the commands print it: coordinates as (latitude, longitude, height), times
        /// with milliseconds, lists joined.
        /// </summary>
        private static string Show(object value)
        {
            switch (value)
            {
                case Coordinates c:
                    return "(" + Show(c.Latitude) + ", " + Show(c.Longitude) + ", " + Show(c.Height) + ")";
                case DateTime t:
                    return t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                // A string is an IEnumerable of char, so it is excluded here to print whole.
                case IEnumerable list when !(value is string):
                    return string.Join(", ", list.Cast<object>().Select(Show));
                default:
                    // Convert.ToString with the invariant culture prints null as an empty string
                    // and numbers with a dot.
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Waits until the condition holds, at most the given seconds; events arrive on other threads.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                // The condition is checked before the deadline, so a condition that already holds
                // returns true even for zero seconds. Otherwise it polls every 20 ms.
                if (DateTime.UtcNow > end)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        [Command("interfaces")]
        private static void Interfaces(ISensor sensor, Dictionary<string, string> options)
        {
            MethodInfo getInterface = typeof(ISensor).GetMethod("GetInterface");
            // Each interface in the ISensor assembly whose name starts with ISsi is tried through
            // GetInterface, closed over that type by reflection. Only the interfaces the sensor
            // returns non-null are printed.
            foreach (Type type in typeof(ISensor).Assembly.GetTypes().Where(t => t.IsInterface && t.Name.StartsWith("ISsi")).OrderBy(t => t.Name))
            {
                if (getInterface.MakeGenericMethod(type).Invoke(sensor, null) != null)
                {
                    Console.WriteLine(type.Name);
                }
            }
        }
    }
}

using System;
using System.Linq;
using 色环电阻识别.Example;

namespace 色环电阻识别.Tests
{
    /// <summary>
    /// Starts the app through the example with the given commands and reads its screen.
    /// </summary>
    internal static class Screen
    {
        private static readonly string[] ReadoutNames = { "DZDaXiao1", "Dian", "DZDaXiao2", "Dian1", "DZDaXiao3", "DZDaXiao4", "DZFuHao", "textBlock2", "DZWuCha" };

        internal static string Of(string commands)
        {
            return Program.Run(commands.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// What the screen shows for this name, null where it isn't shown.
        /// </summary>
        internal static string Line(string screen, string name)
        {
            string line = screen.Split('\n').FirstOrDefault(shown => shown == name + ":" || shown.StartsWith(name + ": "));
            return line?.Substring(name.Length + 1).Trim();
        }

        /// <summary>
        /// The readout, DZDaXiao1 to DZWuCha, as far as it is shown.
        /// </summary>
        internal static string Readout(string screen)
        {
            return string.Concat(ReadoutNames.Select(name => Line(screen, name)?.Trim('"')));
        }
    }
}

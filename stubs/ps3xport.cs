// Stand-in for the external command-line backup tool that Form1 starts as ps3xport.exe. The real
// tool reads and writes encrypted console backups with a console's keys; this one only checks the
// command line that Form1 builds and echoes it: one line on standard output for each command it
// receives, or one line on standard error and exit code 1 for an unknown command, a missing
// argument or an input that does not exist. It reads and writes no backup.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace ps3xport
{
    static class Program
    {
        // Argument kinds: f an existing file, d an existing directory, c an existing directory or
        // "-" for none, o anything (an output, or a path inside the backup).
        static readonly Dictionary<String, String> commands = new Dictionary<String, String> {
            { "SetDeviceId", "f" }, { "SetPSID", "f" }, { "SetKeysFile", "f" },
            { "CreateBackup", "occ" }, { "Add", "dc" }, { "AddProtected", "dc" },
            { "ReadIndex", "f" }, { "ReadData", "f" }, { "Decrypt", "fo" }, { "Dump", "do" },
            { "ExtractFile", "doo" }, { "ExtractPath", "doo" }, { "ExtractPSID", "do" },
            { "DeleteFile", "do" }, { "DeletePath", "do" }, { "DeleteProtected", "d" } };

        static int Main(String[] args)
        {
            for (int i = 0; i < args.Length; )
            {
                String command = args[i++], kinds;
                if (!commands.TryGetValue(command, out kinds))
                {
                    return Fail("unknown command " + Quote(command));
                }
                String line = command;
                foreach (char kind in kinds)
                {
                    if (i == args.Length)
                    {
                        return Fail(command + ": missing argument");
                    }
                    String arg = args[i++];
                    bool none = kind == 'c' && arg == "-";
                    if ((kind == 'f' && !File.Exists(arg)) || (kind != 'f' && kind != 'o' && !none && !Directory.Exists(arg)))
                    {
                        return Fail(command + ": not found: " + Quote(arg));
                    }
                    line += " " + (none ? arg : Quote(arg));
                }
                Console.WriteLine(line);
            }
            return 0;
        }

        static int Fail(String message)
        {
            Console.Error.WriteLine(message);
            return 1;
        }

        // Quotes an argument the way Windows command-line parsing reads it back: backslashes are
        // doubled only before a quote or the closing quote, and a quote is escaped.
        static String Quote(String arg)
        {
            return "\"" + Regex.Replace(arg, "(\\\\*)(\"|$)", m => m.Groups[1].Value + m.Groups[1].Value + (m.Groups[2].Length > 0 ? "\\\"" : "")) + "\"";
        }
    }
}

/*
 * Runs one environment check chosen by the first argument and reports the outcome only through the
 * process exit code, printing a message just for usage errors.
 */
using System;
using CheckEnv;

namespace InstallerCheckEnv
{
    /// <summary>
    /// Negative codes mean the command line was unusable; positive codes mean a check ran and
    /// failed.
    /// </summary>
    enum ErrorCode
    {
        UnknownSubCommand = -2,
        SubCommandMissing = -1,
        OK = 0,
        CheckedComponentMissing = 1
    }

    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("A subcommand is required, e.g. `InstallerCheckEnv d3d11`");
                return (int)ErrorCode.SubCommandMissing;
            }

            // Matching ignores case, so "D3D11" selects the same check; arguments after the first
            // are ignored.
            switch (args[0].ToLower())
            {
                case ("d3d11"):
                    {
                        // A failed check prints nothing here; only the exit code signals it.
                        if (!Direct3D11Test.Test())
                        {
                            return (int)ErrorCode.CheckedComponentMissing;
                        }
                        break;
                    }
                case ("d3dcompiler"):
                    {
                        if (!D3DCompilerTest.Test())
                        {
                            return (int)ErrorCode.CheckedComponentMissing;
                        }
                        break;
                    }
                default:
                    {
                        Console.WriteLine("Unknown subcommand: " + args[0]);
                        return (int)ErrorCode.UnknownSubCommand;
                    }
            }

            // Reached only after a check passed, since every other branch returns early.
            return (int)ErrorCode.OK;
        }
    }
}

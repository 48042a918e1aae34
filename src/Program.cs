/*
 * Turns command-line arguments into an immutable two-field Options record and prints it, or prints
 * usage text when a help switch is present. Main first scans every argument with
 * HelpArgumentMatcher. If none matches, Options.Create folds the arguments left to right through
 * ArgumentFolder, starting from "config.yaml" with the reset flag false. A reset switch sets the
 * flag, and every other argument replaces the config file name. Options supplies equality,
 * ordering and hashing over both fields.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using NLog.Config;
using NLog.Targets;
using NLog;
using Campaign;

[CompilationMapping(SourceConstructFlags.Module)]
public static class Program
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Options : IEquatable<Options>, IStructuralEquatable, IComparable<Options>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// ArgumentFolder reads these backing fields directly when it builds the next record.
        /// </summary>
        internal string configFile;

        internal bool doReset;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string ConfigFile
        {
            get
            {
                return configFile;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public bool DoReset
        {
            get
            {
                return doReset;
            }
        }

        public Options(string configFile, bool doReset)
        {
            this.configFile = configFile;
            this.doReset = doReset;
        }

        public override string ToString()
        {
            // Delegates formatting to the FSharp.Core structured "%A" printer, so Main's output
            // shows both fields without hand-written formatting.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Options, string>>(
                new PrintfFormat<FSharpFunc<Options, string>, Unit, string, string, Options>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by an ordinal comparison of configFile first, then doReset with false before
        /// true. For example, ("a.yaml", true) against ("b.yaml", false) is negative because 'a'
        /// precedes 'b', and the flag is never consulted. A non-null instance compares greater than
        /// null.
        /// </summary>
        public int CompareTo(Options obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The raw ordinal difference is returned, so callers should test only its
                    // sign, not expect -1 or 1.
                    int num = string.CompareOrdinal(configFile, obj.configFile);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    if (doReset.CompareTo(obj.doReset) < 0)
                    {
                        return -1;
                    }
                    if (doReset.CompareTo(obj.doReset) > 0)
                    {
                        return 1;
                    }
                    return 0;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // A non-Options argument throws InvalidCastException at this cast, while null becomes
            // a null Options and compares as smaller.
            return CompareTo((Options)obj);
        }

        /// <summary>
        /// Gives the same ordering as CompareTo(Options), so sorting through either entry point
        /// agrees.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Options options = (Options)obj;
            if (this != null)
            {
                if (options != null)
                {
                    int num = string.CompareOrdinal(configFile, options.configFile);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    if (doReset.CompareTo(options.doReset) < 0)
                    {
                        return -1;
                    }
                    if (doReset.CompareTo(options.doReset) > 0)
                    {
                        return 1;
                    }
                    return 0;
                }
                return 1;
            }
            if (options != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Mixes doReset first, then configFile, shifting the running value each step.
                // Swapping the field order therefore changes the hash, and a null configFile
                // contributes 0.
                num = -1640531527 + (doReset.GetHashCode() + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((configFile != null ? configFile.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                Options options = obj as Options;
                // string.Equals is ordinal and case-sensitive, and two null file names count as
                // equal.
                if (options != null && string.Equals(configFile, options.configFile))
                {
                    return doReset == options.doReset;
                }
                return false;
            }
            return obj == null;
        }

        public static Options Create(string[] argv)
        {
            // Folding ["-r", "a.yaml", "b.yaml"] passes through (config.yaml, false),
            // (config.yaml, true) and (a.yaml, true), ending at (b.yaml, true). An empty argv
            // returns the defaults unchanged.
            return ArrayModule.Fold<string, Options>(
                new ArgumentFolder(),
                new Options("config.yaml", false),
                argv);
        }

        public bool Equals(Options obj)
        {
            if (this != null)
            {
                if (obj != null && string.Equals(configFile, obj.configFile))
                {
                    return doReset == obj.doReset;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            // Null or any other type yields false before the typed comparison runs.
            var options = obj as Options;
            if (options != null)
            {
                return Equals(options);
            }
            return false;
        }
    }

    [Serializable]
    internal sealed class ArgumentFolder : OptimizedClosures.FSharpFunc<Options, string, Options>
    {
        [DebuggerNonUserCode]
        internal ArgumentFolder()
        {
        }

        public override Options Invoke(Options config, string arg)
        {
            // The matches are exact and case-sensitive, so "-R" would be taken as a config file
            // name. Once set, the flag stays true for the rest of the fold.
            if (string.Equals(arg, "-r") || string.Equals(arg, "--reset"))
            {
                return new Options(config.configFile, true);
            }
            // Any non-reset argument, including an unknown switch such as "-x", replaces the file
            // name while keeping the flag, so the last such argument wins.
            return new Options(arg, config.doReset);
        }
    }

    [Serializable]
    internal sealed class HelpArgumentMatcher : FSharpFunc<string, bool>
    {
        [DebuggerNonUserCode]
        internal HelpArgumentMatcher()
        {
        }

        public override bool Invoke(string s)
        {
            // Accepts exactly "-h", "--help" or "/?", with no case folding.
            if (!string.Equals(s, "-h") && !string.Equals(s, "--help"))
            {
                return string.Equals(s, "/?");
            }
            return true;
        }
    }

    [EntryPoint]
    public static int Main(string[] argv)
    {
        // Help is checked across the whole argv before any parsing, so a help switch anywhere wins
        // even alongside other arguments.
        if (ArrayModule.Exists<string>(new HelpArgumentMatcher(), argv))
        {
            Console.WriteLine("Usage: Campaign [-r|--reset] [config file]");
            Console.WriteLine("  config file   defaults to config.yaml");
            Console.WriteLine("  -r, --reset   set the reset flag");
            Console.WriteLine("  -h, --help, /?  show this text");
            return 0;
        }
        // Prints the record through its ToString. Both paths exit with 0.
        Console.WriteLine(Options.Create(argv));
        return 0;
    }
}

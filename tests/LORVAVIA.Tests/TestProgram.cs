using System;
using System.IO;
using System.Reflection;

namespace LORVAVIA.Tests
{
    /// <summary>
    /// The tests are built as a program whose config file is App.config, as the real program's is.
    /// Mono's Properties.Settings read the config file of the entry assembly, which a test domain
    /// has only once it has run one, so Enter runs this Main, which does nothing.
    /// </summary>
    public static class TestProgram
    {
        public static void Main()
        {
        }

        public static void Enter()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LORVAVIA.Tests.exe"));
        }
    }
}

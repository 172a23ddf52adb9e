// Stand-in for CS-Script's CSScript: the global settings and the evaluator that compiles script code.
namespace CSScriptLibrary
{
    public static class CSScript
    {
        public static Settings GlobalSettings { get; } = new Settings();

        public static EvaluatorConfig EvaluatorConfig { get; } = new EvaluatorConfig();

        public static IEvaluator Evaluator { get; } = new CodeDomEvaluator();

        public static bool CacheEnabled { get; set; }

        public static bool AssemblyResolvingEnabled { get; set; }

        /// <summary>The scripts compiled so far (the stand-in keeps no cache: always empty).</summary>
        public static string[] ScriptCache => new string[0];
    }
}

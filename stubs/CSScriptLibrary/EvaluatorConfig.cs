// Stand-in for CS-Script's EvaluatorConfig: the engine the evaluator compiles with and whether it builds with debug information.
namespace CSScriptLibrary
{
    public class EvaluatorConfig
    {
        public EvaluatorEngine Engine { get; set; } = EvaluatorEngine.CodeDom;

        public bool DebugBuild { get; set; }
    }
}

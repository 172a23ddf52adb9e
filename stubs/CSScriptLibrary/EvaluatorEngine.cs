// Stand-in for CS-Script's EvaluatorEngine: the compiler engine an evaluator uses (only CodeDom is named by the project).
namespace CSScriptLibrary
{
    public enum EvaluatorEngine
    {
        CodeDom
    }
}

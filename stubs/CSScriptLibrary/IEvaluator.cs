// Stand-in for CS-Script's IEvaluator: compiles script code and creates an object of the wanted type from it.
namespace CSScriptLibrary
{
    public interface IEvaluator
    {
        /// <summary>Compiles the code and returns a new instance of its first class that is a <typeparamref name="T"/>.</summary>
        T LoadCode<T>(string scriptText, params object[] args) where T : class;
    }
}

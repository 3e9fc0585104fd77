namespace CalmeTro.ViewR.Utils
{
    public interface IAbstractReflectionFactory<TIn, TOut>
    {
        /// <summary>
        /// Builds an instance from input using the responsible builder.
        /// </summary>
        TOut Create(TIn input);

        /// <summary>
        /// Will return the created instance as an out parameter, if a fitting builder was found.
        /// In this case it will return true. Otherwise false.
        /// </summary>
        /// <param name="input">Parameter which is passed to the responsible builder to check if it can create an instance</param>
        /// <param name="output">Instance out parameter, if the responsible builder was found.</param>
        bool TryCreate(TIn input, out TOut output);

    }
    /// <summary>
    /// Same factory contract, but an extra args value is handed on to creation.
    /// </summary>
    public interface IAbstractReflectionFactory<TIn, TOut, TArgs>
    {
        TOut Create(TIn input, TArgs args);
        bool TryCreate(TIn input, TArgs args, out TOut output);
    }
}

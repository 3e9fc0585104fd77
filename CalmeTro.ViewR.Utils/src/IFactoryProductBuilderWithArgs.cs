/*
 * Builder contract like the two-type one, but Create also takes extra arguments.
 */
namespace CalmeTro.ViewR.Utils
{
    public interface IFactoryProductBuilder<TIn, TOut, TArgs>
    {
        bool CanCreate(TIn obj);
        TOut Create(TIn input, TArgs args);
    }
}

/*
 * Contract for one builder: CanCreate tests an input, and Create builds from it.
 */
namespace CalmeTro.ViewR.Utils
{
    public interface IFactoryProductBuilder<TIn, TOut>
    {
        bool CanCreate(TIn obj);
        TOut Create(TIn input);
    }
}

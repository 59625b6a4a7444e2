/*
 * Generic interface over a type T and a key type TKey; it declares no members.
 */
namespace JaldeRa.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<T, TKey>
    {
    }
}

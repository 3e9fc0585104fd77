namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    public static class IxdedorFactoryExtensions
    {
        /// <summary>
        /// Makes an element that belongs to no GameObject, such as the simulation or a constraint.
        /// </summary>
        public static T Make<T>(this IIxdedorFactory factory) where T : IIxdedorElement
        {
            return factory.Make<T>(null);
        }
    }
}

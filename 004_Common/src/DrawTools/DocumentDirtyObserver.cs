/*
 * Observer contract with one method, IsDirty, which takes a GraphicsList and returns nothing.
 */
namespace DrawTools
{
    public interface DocumentDirtyObserver
    {
        void IsDirty(GraphicsList gList);
    }
}

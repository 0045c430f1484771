/*
 * Base type whose virtual execute does nothing unless a subclass overrides it.
 */
namespace MyLauncher.Item
{
    class ActionItem
    {
        public virtual void execute()
        {}
    }
}

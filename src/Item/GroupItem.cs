/*
 * An Item subclass whose Execute and SetFocus both do nothing.
 */
namespace MyLauncher.Item
{
    class GroupItem : Item
    {
        public override void Execute()
        {
        }

        public override void SetFocus(bool isFocus)
        {
        }
    }
}

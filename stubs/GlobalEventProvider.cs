// Stand-in for Gma.UserActivityMonitor's GlobalEventProvider (global mouse and keyboard hooks):
// an empty component, as nothing subscribes to it.
namespace Gma.UserActivityMonitor
{
    public class GlobalEventProvider : System.ComponentModel.Component
    {
    }
}

/*
 * Stand-in for Visual WebGui's Gizmox.WebGUI.Common: the context a form can be created with, and
 * resource handles (a named file of the application's resources).
 */
namespace Gizmox.WebGUI.Common.Interfaces
{
    /// <summary>The context of the web session a form is opened in.</summary>
    public interface IContext
    {
    }
}

namespace Gizmox.WebGUI.Common.Resources
{
    /// <summary>A handle to a resource file of the application.</summary>
    public class ResourceHandle
    {
        public string File { get; set; }
    }

    public class IconResourceHandle : ResourceHandle
    {
    }
}

namespace Gizmox.WebGUI.Common.Gateways
{
    /// <summary>A component that serves a gateway request (nothing of the application uses one).</summary>
    public interface IGatewayComponent
    {
    }
}

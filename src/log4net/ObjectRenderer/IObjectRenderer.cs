/*
 * Renders an object as text into a TextWriter, given the RendererMap.
 */
using System.IO;

namespace log4net.ObjectRenderer
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IObjectRenderer
    {
        void RenderObject(RendererMap rendererMap, object obj, TextWriter writer);
    }
}

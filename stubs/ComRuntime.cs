// Stand-in for the two parts of the COM runtime that Mono lacks: activating a coclass, and making
// the event provider of an *_Event interface. Mono does marshal calls through COM interfaces, so a
// COM object of the coclass over a managed server reaches that server through its interfaces.
namespace RendaVan.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComRuntime
    {
        /// <summary>
        /// A COM object of the coclass T (Marshal.IsComObject is true) whose calls reach server.
        /// </summary>
        public static T Activate<T>(object server) where T : class
        {
            return (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(server), typeof(T));
        }

        /// <summary>
        /// The provider that the *_Event interface T names in its ComEventInterfaceAttribute, made
        /// over the connection-point container, as the runtime does on Windows.
        /// </summary>
        public static T EventProvider<T>(UCOMIConnectionPointContainer container) where T : class
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { container }, null);
        }
    }
}

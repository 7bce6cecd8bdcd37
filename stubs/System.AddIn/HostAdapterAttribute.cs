// Remplaçant de System.AddIn, qui n'existe que dans le .NET Framework : seul ce que les adaptateurs appellent.

namespace System.AddIn.Pipeline
{
    /// <summary>
    /// Marque un adaptateur côté hôte.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HostAdapterAttribute : Attribute
    {
    }
}

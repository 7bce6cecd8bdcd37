// Remplaçant de System.AddIn, qui n'existe que dans le .NET Framework : seul ce que les adaptateurs appellent.

namespace System.AddIn.Contract
{
    /// <summary>
    /// Contrat de base des add-ins.
    /// </summary>
    public interface IContract
    {
    }
}

// Remplaçant de System.AddIn, qui n'existe que dans le .NET Framework : seul ce que les adaptateurs appellent.

using System.AddIn.Contract;

namespace System.AddIn.Pipeline
{
    /// <summary>
    /// Garde en vie le contrat d'un add-in aussi longtemps que son adaptateur.
    /// </summary>
    public class ContractHandle
    {
        private readonly IContract contract;

        /// <summary>
        /// This stub only keeps the reference. The System.AddIn class also acquires a lifetime
        /// token from the contract and revokes it on Dispose.
        /// </summary>
        public ContractHandle(IContract contract)
        {
            this.contract = contract;
        }
    }
}

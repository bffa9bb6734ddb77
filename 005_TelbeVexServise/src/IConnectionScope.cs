using TelbeVex.Entities.Validation;
using TelbeVex.Data.Bases;
using TransactionManager = TelbeVex.Data.TransactionManager;

namespace TelbeVex.Servise
{    
    /// <summary>
    /// Describes where a service call gets its data connection: a config key or a dynamic
    /// connection string, the provider, and an optional transaction manager. HasTransaction is
    /// read-only, so whether the scope is transactional is decided by the implementation rather
    /// than set by callers.
    /// </summary>
    public interface IConnectionScope
    {
        /// <summary>
        /// Gets or sets the connection string key used to search for a connection string
        /// in the application config file.
        /// </summary>
        /// <value>The connection string key.</value>
        string ConnectionStringKey {get; set;}
        
        /// <summary>
        /// Gets or sets the data provider for this Scope.
        /// </summary>
        /// <value>The data provider.</value>
        NetTiersProvider DataProvider {get; set;}
        
        /// <summary>
        /// Get or Set the ConnectionString for this connection
        /// </summary>
        string DynamicConnectionString {get; set;}
    
        /// <summary>
        /// Gets the object used to execute transactional calls on the database
        /// </summary>
        TransactionManager TransactionManager {get; set;}

        /// <summary>
        /// determines if this scope has a transaction
        /// </summary>
        bool HasTransaction {get;}        
        
    }//end interface
}//end namespace

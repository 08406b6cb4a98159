// Stand-in for the host application's Ident.ObjectModel assembly, Ident.ObjectModel.DataTypes: common value types.
namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Whether an object may be used.
    /// </summary>
    public enum ActivationState
    {
        /// <summary>The object may be used.</summary>
        Active,

        /// <summary>The object was deactivated.</summary>
        Inactive
    }
}

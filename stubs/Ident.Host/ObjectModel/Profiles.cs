// Stand-in for the host application's Ident.ObjectModel assembly, Ident.ObjectModel.Profiles.Assay: assay profiles
// and the keys of the plug-ins that run them.
namespace Ident.ObjectModel.Profiles.Assay
{
    using System;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// An assay profile, as far as its metadata go.
    /// </summary>
    public class AssayProfile
    {
        /// <summary>Gets or sets the id.</summary>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }

        /// <summary>Gets or sets the version.</summary>
        public string Version { get; set; }

        /// <summary>Gets or sets the key of the plug-in that runs the assay.</summary>
        public PluginKey PluginKey { get; set; }

        /// <summary>Gets or sets whether the profile may be used.</summary>
        public ActivationState ActivationState { get; set; }
    }

    /// <summary>
    /// Names a plug-in; two keys with the same name are equal.
    /// </summary>
    public sealed class PluginKey : IEquatable<PluginKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginKey"/> class.
        /// </summary>
        /// <param name="name">The plug-in name.</param>
        public PluginKey(string name)
        {
            this.Name = name;
        }

        /// <summary>Gets the plug-in name.</summary>
        public string Name { get; }

        /// <inheritdoc/>
        public bool Equals(PluginKey other)
        {
            return other != null && string.Equals(this.Name, other.Name, StringComparison.Ordinal);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as PluginKey);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return this.Name == null ? 0 : StringComparer.Ordinal.GetHashCode(this.Name);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return this.Name;
        }
    }
}

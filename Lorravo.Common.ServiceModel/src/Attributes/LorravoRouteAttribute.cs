/*
 * Route attribute that extends ServiceStack's RouteAttribute with a preset, from which three
 * access flags are derived once in the constructor. Both constructors store the preset before
 * calling ApplyPreset, which reads it. Equality and hashing cover the base route fields plus the
 * preset.
 */
using ServiceStack;
using System;

namespace Lorravo.Common.ServiceModel.Attributes
{
    /// <summary>
    /// Several instances per class are allowed, each with its own preset; the TypeExtension helpers
    /// combine them across all instances.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class LorravoRouteAttribute : RouteAttribute
    {
        public LorravoRouteAttribute(string path, Presets preset) :
            base(path)
        {
            Preset = preset;
            ApplyPreset();
        }

        public LorravoRouteAttribute(string path, string verbs, Presets preset)
            : base(path, verbs)
        {
            Preset = preset;
            ApplyPreset();
        }

        public Presets Preset { get; }

        public bool IsPublic { get; private set; }

        public bool IsBrokerable { get; private set; }

        public bool ExternalUser { get; private set; }

        /// <summary>
        /// Maps each preset to IsPublic, IsBrokerable and ExternalUser; for example WebObtarel
        /// gives true, false, false. Calling it again yields the same values because Preset is
        /// get-only.
        /// </summary>
        public void ApplyPreset()
        {
            switch (Preset)
            {
                case Presets.Dev:
                case Presets.IntraObtarel:
                case Presets.Admin:
                    IsPublic = false;
                    IsBrokerable = false;
                    ExternalUser = false;
                    break;
                case Presets.WebObtarel:
                    IsPublic = true;
                    IsBrokerable = false;
                    ExternalUser = false;
                    break;
                case Presets.Dict:
                case Presets.EUslugi:
                    IsPublic = true;
                    IsBrokerable = true;
                    ExternalUser = true;
                    break;
                default:
                    // Reached for values outside the enum, such as a cast (Presets)6, so
                    // construction of the attribute fails.
                    throw new ArgumentOutOfRangeException("Preset", Preset, null);
            }
        }

        /// <summary>
        /// The route fields and Preset must both match.
        /// </summary>
        protected bool Equals(LorravoRouteAttribute other)
        {
            if (!base.Equals(other))
                return false;
            if (Preset != other.Preset)
                return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact runtime type check: an instance of a subclass never equals a plain
            // LorravoRouteAttribute, even with matching route and preset.
            if (obj.GetType() != GetType())
                return false;
            return Equals((LorravoRouteAttribute) obj);
        }

        public override int GetHashCode()
        {
            // Example: a base hash of 10 and preset Dict (1) give 10*397 ^ 1 = 3971; overflow
            // wraps in the default unchecked context.
            return base.GetHashCode()*397 ^ (int) Preset;
        }
    }
}

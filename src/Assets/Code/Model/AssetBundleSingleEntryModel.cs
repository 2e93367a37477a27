/*
 * Describes where a game asset is loaded from and chooses among alternative sources at runtime. An
 * entry from content messages holds a default single source plus optional variants. Each variant
 * has conditions that are checked against a chain of key/value contexts. GetFromContext returns
 * the first variant whose conditions all pass, or the default. Static caches hold named templates,
 * which SetupTemplates must fill before any lookup by reference, and per-country flag entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model
{
	/// <summary>
	/// One concrete asset location: either a resource path or a bundle/asset pair. Never both.
	/// </summary>
	public class AssetBundleSingleEntryModel
	{
		public AssetBundleSingleEntryModel(string bundleName, string assetName, string resourcePath)
		{
			// A non-empty resource path wins even if bundle and asset names are also given. A
			// missing bundle or asset name gives Source None, with all three strings left null.
			if (!string.IsNullOrEmpty(resourcePath))
			{
				Source = AssetBundleEntrySource.Resource;
				ResourcePath = resourcePath;
			}
			else if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(assetName))
			{
				Source = AssetBundleEntrySource.AssetBundle;
				BundleName = bundleName;
				AssetName = assetName;
			}
			else
			{
				Source = AssetBundleEntrySource.None;
			}
		}

		public AssetBundleEntrySource Source { get; private set; }
		public string BundleName { get; private set; }
		public string AssetName { get; private set; }
		public string ResourcePath { get; private set; }

		/// <summary>
		/// Path has sense only when Source is AssetBundle
		/// </summary>
		public string Path { get { return BundleName + "/" + AssetName; } }

		/// <summary>
		/// Uses the same precedence as the constructor, so a bundle "ui" with asset "icon" prints
		/// "ui/icon", and an entry with no source prints "None".
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(ResourcePath))
			{
				return ResourcePath;
			}
			else if (!string.IsNullOrEmpty(BundleName) && !string.IsNullOrEmpty(AssetName))
			{
				return Path;
			}
			else
			{
				return "None";
			}
		}
	}

    /// <summary>
    /// A single test of one named context variable, built from a content message.
    /// </summary>
    public class AssetBundleEntryCondition
    {
        public AssetBundleEntryCondition(Model.Proto.Content.AssetBundleEntryVariantConditionMsg msg)
        {
            // The condition type string must match an enum member name exactly, or Enum.Parse
            // throws.
            type = (AssetBundleEntryConditionType)Enum.Parse(typeof(AssetBundleEntryConditionType), msg.conditionType);
            variableName = msg.name;
            value = msg.value;

            // When the message does not carry negate, the field keeps its default of false.
            if (msg.negateSpecified)
            {
                negate = msg.negate;
            }
        }

        AssetBundleEntryConditionType type;
        string variableName;
        string value;
        bool negate;
            
        /// <summary>
        /// Gets its result in three steps: look up the variable in the context chain, compare it to
        /// the stored value as the type says, then flip the result if negate is set.
        /// </summary>
        public bool Check(AssetBundleEntryModelContext context)
        {
            string contextValue = context.GetValue(variableName);

            // A variable missing from every context fails the check even when negate is set,
            // because this return comes before the XOR.
            if (contextValue == null) return false;

            bool match = false;

            if (type == AssetBundleEntryConditionType.EQUAL)
            {
                match = value == contextValue;
            }

            // Both sides are parsed as floats, so a non-numeric value or context entry throws
            // here. For GREATER with value "3" and context "5", match is true, and with negate it
            // becomes false.
            if (type == AssetBundleEntryConditionType.GREATER || type == AssetBundleEntryConditionType.SMALLER)
            {
                float reference = float.Parse(value);
                float current = float.Parse(contextValue);

                if (type == AssetBundleEntryConditionType.GREATER)
                {
                    match = current > reference;
                }
                else
                {
                    match = current < reference;
                }
            }

            return match ^ negate;
        }
    }

    /// <summary>
    /// One alternative source, selected when all of its conditions hold.
    /// </summary>
    public class AssetBundleEntryVariant
    {
        List<AssetBundleEntryCondition> conditions;

        public AssetBundleEntryVariant(Model.Proto.Content.AssetBundleEntryVariantMsg msg)
        {
            conditions = msg.conditions.ConvertAll(c =>
                {
                    return new AssetBundleEntryCondition(c);
                });

            Model = new AssetBundleSingleEntryModel(msg.bundleName, msg.assetName, msg.resource);
        }
        
        /// <summary>
        /// All returns true for an empty list, so a variant with no conditions always matches.
        /// </summary>
        public bool Check(AssetBundleEntryModelContext context)
        {
            return conditions.All(c =>
                {
                    return c.Check(context);
                });
        }

        public AssetBundleSingleEntryModel Model { get; private set; }
    }

    /// <summary>
    /// Key/value store for condition checks. It can chain to a parent context.
    /// </summary>
    public class AssetBundleEntryModelContext
    {
        AssetBundleEntryModelContext mainContext;

        Dictionary<string, string> localContext;

        StandardParametersData standardParameters;

        public AssetBundleEntryModelContext(AssetBundleEntryModelContext mainContext)
        {
            this.mainContext = mainContext;
            this.localContext = new Dictionary<string,string>();

            this.standardParameters = new StandardParametersData(this);
        }

        public StandardParametersData StandardParameters { get { return standardParameters; } }
        
        /// <summary>
        /// Writes only to the local store, so a key set here shadows the same key in the parent
        /// without changing it.
        /// </summary>
        public void SetValue(string key, string value)
        {
            localContext[key] = value;
        }
        
        /// <summary>
        /// Looks first in this context, then walks up the parent chain. It returns null only when
        /// no context in the chain has the key.
        /// </summary>
        public string GetValue(string key)
        {
            string result;

            if (localContext.TryGetValue(key, out result))
            {
                return result;
            }

            if (mainContext != null)
            {
                return mainContext.GetValue(key);
            }

            return null;
        }

        /// <summary>
        /// Typed accessors over well-known context keys, backed by the owning context.
        /// </summary>
        public class StandardParametersData
        {
            AssetBundleEntryModelContext context;

            public StandardParametersData(AssetBundleEntryModelContext context)
            {
                this.context = context;
            }

            /// <summary>
            /// Count is stored as a string. Reading it when "count" is unset anywhere in the chain
            /// passes null to int.Parse, which throws.
            /// </summary>
            public int Count { get { return int.Parse(context.GetValue("count")); } set { context.SetValue("count", value.ToString()); } }
            public string Platform { get { return context.GetValue("platform"); } set { context.SetValue("platform", value); } }
        }
    }

	/// <summary>
	/// Holds a default source plus optional conditional variants, and the static factories and
	/// caches that build them.
	/// </summary>
	public class AssetBundleEntryModel
	{
		/// <summary>
		/// Shared by all instances. It stays null until SetupTemplates is called.
		/// </summary>
		private static Dictionary<string, AssetBundleEntryModel> templates;

		private readonly AssetBundleSingleEntryModel defaultModel;
        private readonly List<AssetBundleEntryVariant> variants;

		private const string TAG = "AssetBundleEntryModel";

		private AssetBundleEntryModel(AssetBundleSingleEntryModel defaultModel, List<AssetBundleEntryVariant> variants)
		{
			this.defaultModel = defaultModel;
            this.variants = variants;
		}

		public AssetBundleSingleEntryModel DefaultModel { get { return defaultModel; } }

		public static AssetBundleEntryModel Create()
		{
			// Empty entry whose default model has Source None.
			return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(null, null, null), null);
		}

        /// <summary>
        /// A null message yields an empty entry rather than null. A non-empty reference returns the
        /// template from the shared table, and any inline fields are ignored.
        /// </summary>
        public static AssetBundleEntryModel Create(Model.Proto.Content.AssetBundleEntryMsg msg)
        {
            if (msg == null)
            {
                return Create();
            }
            else if (!string.IsNullOrEmpty(msg.reference))
            {
                return CreateFromTemplate(msg.reference);
            }
            else
            {
                var variants = msg.variants == null ? null : msg.variants.ConvertAll(v =>
                    {
                        return new AssetBundleEntryVariant(v);
                    });

                return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(msg.bundleName, msg.assetName, msg.resource), variants);
            }
        }

        public static void SetupTemplates(Dictionary<string, AssetBundleEntryModel> entries)
        {
            templates = entries;
        }

		/// <summary>
		/// Unlike the overload above, a null message gives null here, not an empty entry.
		/// </summary>
		public static AssetBundleEntryModel Create(Model.Proto.AssetBundle msg)
		{
			return msg == null ? null : Create(msg.bundleName, msg.assetName);
		}

		public static AssetBundleEntryModel CreateFromResource(string resourcePath)
		{
			return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(null, null, resourcePath), null);
		}

        /// <summary>
        /// Variants are tried in list order and the first match is used. With no variants, or none
        /// matching, the default model is returned.
        /// </summary>
        public AssetBundleSingleEntryModel GetFromContext(AssetBundleEntryModelContext context)
        {
            AssetBundleEntryVariant variant = variants == null ? null : variants.FirstOrDefault(v => v.Check(context));
            
            return variant == null ? defaultModel : variant.Model;
        }

		/// <summary>
		/// Splits at the last slash, so "a/b/c" gives bundle "a/b" and asset "c". A path with no
		/// slash makes Substring(0, -1) throw.
		/// </summary>
		public static AssetBundleEntryModel CreateFromAssetBundlePath(string path)
		{
			int separator = path.LastIndexOf("/");
			string bundleName = path.Substring(0, separator);
			string assetName = path.Substring(separator + 1);

			return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(bundleName, assetName, null), null);
		}

		/// <summary>
		/// Returns the instance stored in the table itself, so every reference to an id shares one
		/// object. An unknown id throws KeyNotFoundException.
		/// </summary>
		public static AssetBundleEntryModel CreateFromTemplate(string id)
		{
			return templates[id];
		}

		public static AssetBundleEntryModel Create(string bundleName, string assetName)
		{
			return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(bundleName, assetName, null), null);
		}

		private const string FLAGS_ASSET_BUNDLE_NAME = "resources/flags";

		/// <summary>
		/// Pre-filled so that an empty country code maps to null instead of creating a flag entry.
		/// </summary>
		private static Dictionary<string, AssetBundleEntryModel> flags = new Dictionary<string, AssetBundleEntryModel>() { { string.Empty, null } };

		/// <summary>
		/// Caches by the country string as given, but lowercases it for the asset name. So "DE" and
		/// "de" are cached separately but point to the same asset "resources/flags/de".
		/// </summary>
		public static AssetBundleEntryModel GetFlagAssetBundleEntry(string country)
		{
			AssetBundleEntryModel flag;

			if (!flags.TryGetValue(country, out flag))
			{
				flags[country] = flag = new AssetBundleEntryModel(new AssetBundleSingleEntryModel(FLAGS_ASSET_BUNDLE_NAME, country.ToLower(), null), null);
			}

			return flag;
		}
	}
}

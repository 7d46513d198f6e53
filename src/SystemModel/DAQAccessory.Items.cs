//---------------------------------------------------------------------
// This file is Auto-Generated. Modifications may be overwritten.
// Modify this file at your own risk.
//---------------------------------------------------------------------
using System;
using System.Xml.Linq;

using NationalInstruments.SourceModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// NI 9984D 779B
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9984D_779BCatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x779B)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("9-Pin Dsub 120 Ohm Quarter Bridge Completion")]
	public class NI9984D_779BCatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// A const, so it is fixed at compile time and can seed the static Name field below without
		/// any dependence on field initialization order. The same string is also passed to
		/// CreateRoot in Build, so the catalog XName and the root's name always match, and renaming
		/// it changes both at once.
		/// </summary>
		private const string LocalName = "NI9984D_779B";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Fetches the accessory high-level helper from the builder and creates the item's root
			// from the shared DAQAccessoryKind.Name, the localized DAQAccessory label and this
			// class's LocalName, with null as the last argument. The root is kept only for the
			// next call.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Must run after CreateRoot because it takes the root just returned along with the
			// builder. Build returns nothing and keeps no reference to root after this call.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9985L 779C
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9985L_779CCatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x779C)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("10-Pin 350 Ohm Quarter Bridge Completion")]
	public class NI9985L_779CCatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Each class declares its own private LocalName, so the identifier repeats without
		/// clashing. The values in this file are all distinct, and each becomes the local part of
		/// an XName under the same namespace string.
		/// </summary>
		private const string LocalName = "NI9985L_779C";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Has the same call shape as every Build in this file. Kind and label come from shared
			// members, so LocalName is the only per-item input the helper receives.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Needs the root returned by the line above, so the two calls cannot be swapped.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9985D 779D
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9985D_779DCatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x779D)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("9-Pin Dsub 350 Ohm Quarter Bridge Completion")]
	public class NI9985D_779DCatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Differs from the previous item only in this string, the hardware identifier and the
		/// accessory metadata text. The Build body is identical, so those attribute values and this
		/// name are what set the items apart.
		/// </summary>
		private const string LocalName = "NI9985D_779D";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the accessory root; the trailing null is passed unchanged by every Build
			// here.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Operates on the root from the preceding line and the same builder, in the same order
			// as each sibling class.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9986L 779E
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9986L_779ECatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x779E)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("10-Pin Half Bridge")]
	public class NI9986L_779ECatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Used both for Name and for the root created in Build, so an edit here renames the item
		/// in both places.
		/// </summary>
		private const string LocalName = "NI9986L_779E";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// The helper type is requested by generic argument on each call rather than cached,
			// since the class holds no instance fields.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Called with the builder and the freshly created root, like every other Build in this
			// file.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9986D 779F
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9986D_779FCatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x779F)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("9-Pin Dsub Half Bridge")]
	public class NI9986D_779FCatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// This value and the hex identifier in the attribute above follow the same suffix, but
		/// only this string reaches Build.
		/// </summary>
		private const string LocalName = "NI9986D_779F";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates this item's root under the accessory kind with its LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Follows CreateRoot because it needs the root that call returned.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9987L 77A0
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9987L_77A0CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77A0)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("10-Pin 60V Attenuator")]
	public class NI9987L_77A0CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Becomes the XName local part in the shared SystemModel namespace, so each class's Name
		/// is unique only through this value.
		/// </summary>
		private const string LocalName = "NI9987L_77A0";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Builds the root in the same way as the classes above; only LocalName changes.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Applied to the root just created, after CreateRoot, as elsewhere in this file.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9987D 77A1
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9987D_77A1CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77A1)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("9-Pin Dsub 60V Attenuator")]
	public class NI9987D_77A1CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Distinct from the preceding item's name even though both carry similar metadata text.
		/// This string is what Build and Name use to keep them apart.
		/// </summary>
		private const string LocalName = "NI9987D_77A1";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Same root creation as its siblings, with this class's LocalName as the only varying
			// argument.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Needs the root from the preceding line.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NITB9212 77B7
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NITB9212_77B7CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77B7)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("48-Pin Din Isothermal TB for NI 9212")]
	public class NITB9212_77B7CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Shares the same license metadata GUID as every class in this file. This name and the
		/// hardware identifier still differ per class.
		/// </summary>
		private const string LocalName = "NITB9212_77B7";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the accessory root for this item with the common kind and label.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Runs after the root exists and takes it as its second argument.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NIRM4339A 77C9
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NIRM4339A_77C9CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77C9)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 8-chan universal bridge")]
	public class NIRM4339A_77C9CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// This class and the next two carry HardwareDetection.None instead of
		/// UniquelyIdentifiable, and all three share the same accessory metadata string. Build is
		/// unchanged, so the detection choice lives only in the attribute, and this name is what
		/// distinguishes these otherwise matching entries.
		/// </summary>
		private const string LocalName = "NIRM4339A_77C9";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Builds the root exactly as the UniquelyIdentifiable classes do; the detection
			// attribute does not reach this method.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Takes the root from CreateRoot, so it stays second.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NIRM4339B 77F7
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NIRM4339B_77F7CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77F7)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 8-chan universal bridge")]
	public class NIRM4339B_77F7CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Its metadata text and detection setting match the previous class, so this LocalName and
		/// the hardware identifier are the only differences between them.
		/// </summary>
		private const string LocalName = "NIRM4339B_77F7";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the root with this class's own LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Uses the root returned just above.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NIRM4339C 77F8
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NIRM4339C_77F8CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x77F8)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 8-chan universal bridge")]
	public class NIRM4339C_77F8CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Third of the entries sharing one metadata string and HardwareDetection.None. Its XName
		/// stays unique only because this value differs.
		/// </summary>
		private const string LocalName = "NIRM4339C_77F8";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Same creation call as its two matching siblings, differing only by LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Ordered after CreateRoot because it consumes its result.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NITB4302 7806
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NITB4302_7806CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x7806)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 32-chan filtered AI")]
	public class NITB4302_7806CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Marked HardwareDetection.None, and it shares its metadata text with the class two
		/// entries below. Keep this name distinct from that one's.
		/// </summary>
		private const string LocalName = "NITB4302_7806";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the root from the shared kind, the shared label and this LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Applied to the new root immediately after creation.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NITB4304 7807
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NITB4304_7807CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x7807)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 32-chan filtered AI 42V")]
	public class NITB4304_7807CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Shares its metadata text with the class two entries below and is also marked
		/// HardwareDetection.None. Only this name and the identifier tell them apart.
		/// </summary>
		private const string LocalName = "NITB4304_7807";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Builds the accessory root the same way as every class here.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Needs the root from the preceding CreateRoot call.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NIRM4302 7809
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NIRM4302_7809CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x7809)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 32-chan filtered AI")]
	public class NIRM4302_7809CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Same metadata text and detection setting as the entry two classes above. This name feeds
		/// both Name and the root so the two stay separate in the catalog.
		/// </summary>
		private const string LocalName = "NIRM4302_7809";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the root with this LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Follows CreateRoot, taking its returned root.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NIRM4304 780A
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NIRM4304_780ACatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x780A)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithAccessoryMetadata("PXIe SC 32-chan filtered AI 42V")]
	public class NIRM4304_780ACatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Pairs by metadata text with the entry two classes above, with its own distinct LocalName
		/// and identifier.
		/// </summary>
		private const string LocalName = "NIRM4304_780A";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Same call shape as the other Build methods; only LocalName differs.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// Runs on the root just created.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}

	/// <summary>
	/// NI 9982F 7815
	/// </summary>
	[global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NI9982F_7815CatalogItem))]  
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x7815)]
	[WithHardwareDetectionMetadata(HardwareDetection.UniquelyIdentifiable)]
	[WithAccessoryMetadata("Front-mount Dsub Screw Terminal")]
	public class NI9982F_7815CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Returns to HardwareDetection.UniquelyIdentifiable after the run of None entries. As with
		/// every class here, this name sets both the XName and the root name.
		/// </summary>
		private const string LocalName = "NI9982F_7815";
        /// <summary>
        /// The <see cref="XName"/> for this <see cref="ICatalogItemExport"/>
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates this item's accessory root from the shared kind and label plus this
			// LocalName.
			IProcess root = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName, null);
			// The last step of Build, run on the root created on the line above.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, root);
		}
	}
}

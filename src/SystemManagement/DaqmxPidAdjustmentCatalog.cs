/*
 * Defines a fixed table that maps DaqDeviceIdentifier keys to the XName of a generated catalog
 * item, so code holding an identifier can find its catalog entry with one dictionary lookup. The
 * table is built by a collection initializer when the static class is first used, and it is
 * visible only inside this assembly. No methods wrap the table; callers use LongPidDevices
 * directly through TryGetValue, ContainsKey or the indexer. The indexer throws
 * KeyNotFoundException for an identifier that is absent.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Holds only data, so nothing needs constructing or disposing. The runtime runs the static
    /// field initializer once, before the field is first read, and any exception raised while
    /// building the table surfaces as a TypeInitializationException on each later access to the
    /// class.
    /// </summary>
    internal static class DaqmxPidAdjustmentCatalog
    {
        /// <summary>
        /// Every entry passes 1 and 4243 as the first two arguments; only the third differs.
        /// Written in hexadecimal, that third value equals the four-digit group in the catalog
        /// item's type name: 30788 is 0x7844 for NIPXIe4480_7844C4C4CatalogItem, and 29478 is
        /// 0x7326 for NIPCIe6509_7326C4C4CatalogItem, so a new entry can be checked against its
        /// name the same way. The initializer calls Add, so a repeated key throws while the table
        /// is built. Lookups depend on DaqDeviceIdentifier's own equality, and enumeration order is
        /// not guaranteed to follow this listing.
        /// </summary>
        internal static readonly Dictionary<DaqDeviceIdentifier, XName> LongPidDevices = new Dictionary<DaqDeviceIdentifier, XName>
        {
            {
                new DaqDeviceIdentifier(1, 4243, 30788),
                NIPXIe4480_7844C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30482),
                NIPXIe4463_7712C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29478),
                NIPCIe6509_7326C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30631),
                NIPXIe6365_77A7C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29735),
                NIPCIe6321_7427C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30862),
                NIPXIe4304_788EC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29743),
                NIPCIe6351_742FC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29865),
                NIPXIe4331_74A9C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31135),
                NIPXIe6396_799FC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29741),
                NIPCIe6343_742DC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29740),
                NIPXIe6343_742CC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29750),
                NIPXIe6356_7436C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30761),
                NIPXIe4340_7829C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31129),
                NIPCIe6376_7999C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29749),
                NIPCIe6363_7435C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30723),
                NIPXIe4303_7803C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29733),
                NIPCIe6320_7425C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30159),
                NIPXIe4357_75CFC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29751),
                NIPXIe6358_7437C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31112),
                NIPCIe6738_7988C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30629),
                NIPXIe6345_77A5C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29747),
                NIPCIe6361_7433C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29748),
                NIPXIe6363_7434C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30408),
                NIPXIe6614_76C8C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30725),
                NIPXIe4305_7805C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29433),
                NIPXIe6537_72F9C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30943),
                NIPXIe4310_78DFC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31134),
                NIPXIe6386_799EC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30379),
                NIPXIe4322_76ABC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30428),
                NIPXIe4610_76DCC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31130),
                NIPCIe6374_799AC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29737),
                NIPCIe6323_7429C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29432),
                NIPXIe6536_72F8C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29431),
                NIPXIe6535_72F7C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29842),
                NIPXIe4300_7492C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30269),
                NIPXIe6349_763DC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29739),
                NIPCIe6341_742BC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30850),
                NIPXIe6376_7882C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 31143),
                NIPCIe6346_79A7C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30409),
                NIPXIe6612_76C9C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29745),
                NIPCIe6353_7431C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29753),
                NIPXIe6368_7439C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30494),
                NIPXIe4339_771EC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30632),
                NIPXIe6375_77A8C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29738),
                NIPXIe6341_742AC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30666),
                NIPXIe6738_77CAC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30892),
                NIPXIe4309_78ACC4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30722),
                NIPXIe4302_7802C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29752),
                NIPXIe6366_7438C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30481),
                NIPXIe4464_7711C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30851),
                NIPXIe6378_7883C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29864),
                NIPXIe4330_74A8C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30486),
                NIPCIe6612_7716C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29736),
                NIPXIe6323_7428C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29874),
                NIPXIe4353_74B2C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 29746),
                NIPXIe6361_7432C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30789),
                NIPXIe4481_7845C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30630),
                NIPXIe6355_77A6C4C4CatalogItem.Name
            },
            {
                new DaqDeviceIdentifier(1, 4243, 30667),
                NIPXIe6739_77CBC4C4CatalogItem.Name
            }
        };
    }
}

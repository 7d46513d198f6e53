/*
 * Translates module product IDs between the Windows DAQ catalog and the CompactRIO catalog. A
 * single static list of triples backs both directions. Each triple holds a DAQ PID, a CRIO PID and
 * a catalog entry name. Lookups by DAQ PID scan that list in order, while lookups by CRIO PID go
 * through a dictionary built from the same list when the type initializes. Adding a module means
 * adding one triple, and both lookups pick it up.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using System.Linq;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Holds only static state. Nothing in this class changes the lookup list after type
    /// initialization, so both lookups see the same fixed set of triples.
    /// </summary>
    internal static class ProductIdMappings
    {
        /// <summary>
        /// Scans the list from the start and returns the CRIO PID of the first triple whose DAQ PID
        /// matches. The catalog name is ignored here. For example, 29381 yields 28836 and true,
        /// while a DAQ PID absent from the list yields -1 and false. Each call costs a full pass in
        /// the worst case.
        /// </summary>
        public static bool TryGetCompactRioPidFromDaqPid(int daqPid, out int compactRioPid)
        {
            // Iteration follows declaration order. If two triples ever shared a DAQ PID, only the
            // earlier one could be returned.
            foreach(var pidPair in _productIdLookup)
            {
                if (pidPair.Item1 == daqPid)
                {
                    // Takes the second tuple element, the CRIO PID. The first element is what was
                    // compared against the input.
                    compactRioPid = pidPair.Item2;
                    // Returns on the first hit, so later triples are never examined.
                    return true;
                }
            }

            // C# requires the out parameter to be assigned on every path. The -1 marks "no
            // mapping", and callers should rely on the false return rather than on this value.
            compactRioPid = -1;
            // Reached when no triple matched, including when the list is empty.
            return false;
        }

        /// <summary>
        /// The first ProductId in these tuples is the PID of the Windows DAQ
        ///     module catalog entry.
        /// The second ProductId is the PID of the CRIO module catalog entry.
        /// The third XName is the catalog entry name.
        /// There can be multiple ProductIds per catalog entry as there are multiple
        ///     form factors of the modules, but all form factors must use the same
        ///     catalog entry.
        /// </summary>
        readonly static System.Collections.Generic.List<(int, int, XName)> _productIdLookup =
            new System.Collections.Generic.List<(int, int, XName)>()
        {
            (29381, 28836, NI9201_72C5CatalogItem.Name),
            (29382, 29089, NI9201DSUB_72C6CatalogItem.Name),
            (30861, 30860, NI9202_788DCatalogItem.Name),
            (30859, 30858, NI9202DSUB_788BCatalogItem.Name),
            (29384, 28969, NI9203_72C8CatalogItem.Name),
            (29285, 29162, NI9205_7265CatalogItem.Name),
            (29107, 28970, NI9205DSUB_71B3CatalogItem.Name),
            (29284, 29163, NI9206_7264CatalogItem.Name),
            (31000, 30930, NI9207_7918CatalogItem.Name),
            (29919, 29869, NI9207DSUB_74DFCatalogItem.Name),
            (31001, 30781, NI9208_7919CatalogItem.Name),
            (29920, 29868, NI9208DSUB_74E0CatalogItem.Name),
            (31002, 30932, NI9209_791ACatalogItem.Name),
            (30705, 30707, NI9209DSUB_77F1CatalogItem.Name),
            (31271, 31017, NI9210_7A27CatalogItem.Name),
            (30898, 30897, NI9210miniTC_78B2CatalogItem.Name),
            (29104, 28835, NI9211_71B0CatalogItem.Name),
            (30635, 30469, NI9212_77ABCatalogItem.Name),
            (29666, 29769, NI9213_73E2CatalogItem.Name),
            (29995, 29934, NI9214_752BCatalogItem.Name),
            (29105, 28838, NI9215_71B1CatalogItem.Name),
            (29106, 28981, NI9215BNC_71B2CatalogItem.Name),
            (30680, 30660, NI9216_77D8CatalogItem.Name),
            (30713, 30687, NI9216DSUB_77F9CatalogItem.Name),
            (29385, 28971, NI9217_72C9CatalogItem.Name),
            (30586, 30552, NI9218_777ACatalogItem.Name),
            (30585, 30551, NI9218DSUB_7779CatalogItem.Name),
            (29386, 29452, NI9219_72CACatalogItem.Name),
            (29598, 29551, NI9219withLEMO_739ECatalogItem.Name),
            (30214, 29664, NI9220_7606CatalogItem.Name),
            (30230, 30229, NI9220DSUB_7616CatalogItem.Name),
            (29023, 28837, NI9221_715FCatalogItem.Name),
            (29383, 29090, NI9221DSUB_72C7CatalogItem.Name),
            (30000, 29765, NI9222_7530CatalogItem.Name),
            (30524, 30515, NI9222BNC_773CCatalogItem.Name),
            (30001, 29932, NI9223_7531CatalogItem.Name),
            (30525, 30516, NI9223BNC_773DCatalogItem.Name),
            (30735, 30733, NI9224_780FCatalogItem.Name),
            (29576, 29571, NI9225_7388CatalogItem.Name),
            (30681, 30664, NI9226_77D9CatalogItem.Name),
            (30714, 30688, NI9226DSUB_77FACatalogItem.Name),
            (29728, 29718, NI9227_7420CatalogItem.Name),
            (30736, 30734, NI9228_7810CatalogItem.Name),
            (29434, 29437, NI9229_72FACatalogItem.Name),
            (29562, 29528, NI9229BNC_737ACatalogItem.Name),
            (30670, 30668, NI9230_77CECatalogItem.Name),
            (30825, 30823, NI9230BNC_7869CatalogItem.Name),
            (31025, 31024, NI9231_7931CatalogItem.Name),
            (30041, 30015, NI9232_7559CatalogItem.Name),
            (30824, 30822, NI9232BNC_7868CatalogItem.Name),
            (29283, 29365, NI9234_7263CatalogItem.Name),
            (29881, 29882, NI9234B_74B9CatalogItem.Name),
            (29569, 29482, NI9235_7381CatalogItem.Name),
            (29570, 29483, NI9236_7382CatalogItem.Name),
            (29317, 29123, NI9237_7285CatalogItem.Name),
            (29670, 29604, NI9237DSUB_73E6CatalogItem.Name),
            (30545, 30544, NI9238_7751CatalogItem.Name),
            (29387, 29122, NI9239_72CBCatalogItem.Name),
            (29563, 29543, NI9239BNC_737BCatalogItem.Name),
            (30537, 30506, NI9242_7749CatalogItem.Name),
            (30479, 30440, NI9244_770FCatalogItem.Name),
            (30710, 30691, NI9246_77F6CatalogItem.Name),
            (30695, 30648, NI9247_77E7CatalogItem.Name),
            (30700, 30698, NI9250BNC_77ECCatalogItem.Name),
            (30699, 30697, NI9251MiniXLR_77EBCatalogItem.Name),
            (31177, 31176, NI9252_79C9CatalogItem.Name),
            (31179, 31178, NI9252DSUB_79CBCatalogItem.Name),
            (31173, 31172, NI9253_79C5CatalogItem.Name),
            (30671, 30598, NI9260BNC_77CFCatalogItem.Name),
            (30672, 30604, NI9260MiniXLR_77D0CatalogItem.Name),
            (31128, 30902, NI9262_7998CatalogItem.Name),
            (29108, 28839, NI9263_71B4CatalogItem.Name),
            (29564, 29545, NI9263BNC_737CCatalogItem.Name),
            (29379, 29430, NI9264_72C3CatalogItem.Name),
            (29844, 29788, NI9264DSUB_7494CatalogItem.Name),
            (29380, 28972, NI9265_72C4CatalogItem.Name),
            (30901, 30863, NI9266_78B5CatalogItem.Name),
            (31229, 31018, NI9266DSUB_79FDCatalogItem.Name),
            (29926, 29717, NI9269_74E6CatalogItem.Name),
            (31327, 31326, NI9326_7A5FCatalogItem.Name),
            (30694, 30661, NI9344_77E6CatalogItem.Name),
            (30591, 30590, NI9361_777FCatalogItem.Name),
            (29496, 29444, NI9375_7338CatalogItem.Name),
            (30072, 29818, NI9375DSUB_7578CatalogItem.Name),
            (29029, 28976, NI9401_7165CatalogItem.Name),
            (29495, 29480, NI9402_7337CatalogItem.Name),
            (29375, 28977, NI9403_72BFCatalogItem.Name),
            (29369, 28829, NI9411_72B9CatalogItem.Name),
            (29024, 28831, NI9421_7160CatalogItem.Name),
            (29025, 28974, NI9421DSUB_7161CatalogItem.Name),
            (29370, 29130, NI9422_72BACatalogItem.Name),
            (29371, 28830, NI9423_72BBCatalogItem.Name),
            (29376, 28975, NI9425_72C0CatalogItem.Name),
            (31011, 30977, NI9425Spring_7923CatalogItem.Name),
            (29667, 29546, NI9426_73E3CatalogItem.Name),
            (29372, 28828, NI9435_72BCCatalogItem.Name),
            (30829, 30828, NI9436_786DCatalogItem.Name),
            (30605, 30592, NI9437_778DCatalogItem.Name),
            (30187, 29907, NI9469_75EBCatalogItem.Name),
            (29026, 28833, NI9472_7162CatalogItem.Name),
            (29027, 28978, NI9472DSUB_7163CatalogItem.Name),
            (29373, 28832, NI9474_72BDCatalogItem.Name),
            (29668, 29559, NI9475_73E4CatalogItem.Name),
            (29377, 28979, NI9476_72C1CatalogItem.Name),
            (31012, 30976, NI9476Spring_7924CatalogItem.Name),
            (29378, 29131, NI9477_72C2CatalogItem.Name),
            (29669, 29466, NI9478_73E5CatalogItem.Name),
            (29028, 28834, NI9481_7164CatalogItem.Name),
            (30453, 30435, NI9482_76F5CatalogItem.Name),
            (29374, 29174, NI9485_72BECatalogItem.Name),
            (30880, 30857, NI9775_78A0CatalogItem.Name),
        };

        /// <summary>
        /// Keys on the CRIO PID (Item2) and maps it to the catalog name (Item3), so 28836 gives
        /// NI9201_72C5CatalogItem.Name. Static initializers run in textual order, so this must stay
        /// below _productIdLookup; moved above it, the list would still be null and type
        /// initialization would fail. ToDictionary throws on a duplicate key, so each CRIO PID in
        /// the list must be unique or the whole class becomes unusable. Several CRIO PIDs may still
        /// map to the same catalog name, because only the keys must be unique.
        /// </summary>
        public static readonly System.Collections.Generic.IReadOnlyDictionary<int, XName> CompactRioProductIdsToCatalogItems =
            _productIdLookup.ToDictionary(m => m.Item2, m => m.Item3);
    }
}

/*
 * Declares, inside DaqTask (which implements IDaqTask), a long run of void delegate types, one for
 * each reset operation named in its type name. They hold no state and impose no call order; they
 * only fix what a method must accept to be stored or passed as a given reset. The signatures come
 * in four shapes: a single channel string, no argument at all, a deviceNames string for the Ex
 * variants, and an int attribute code with or without a channel. Every delegate returns void, so a
 * reset can show failure only by throwing.
 */
using NationalInstruments;
using NationalInstruments.DAQmx.Api.Internal;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace NationalInstruments.DAQmx.Api.Test.Internal
{
    internal partial class DaqTask : IDaqTask
    {
        /// <summary>
        /// Every delegate in this block takes only the channel string and returns void, so a reset
        /// returns no result. Nothing in the signature rejects null or an empty string, so any
        /// check must be made in the method bound to it. These are separate types despite identical
        /// shapes. A method group matching void(string) converts to any of them, but an existing
        /// instance of one cannot be assigned to another without wrapping, for example new
        /// ResetCICountEdgesTermDelegate(other.Invoke).
        /// </summary>
        public delegate void ResetCICountEdgesCountResetLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCICountEdgesCountResetResetCountDelegate(string channel);
        public delegate void ResetCICountEdgesCountResetTermCfgDelegate(string channel);
        public delegate void ResetCICountEdgesCountResetTermDelegate(string channel);
        public delegate void ResetCICountEdgesCountResetThreshVoltageDelegate(string channel);
        /// <summary>
        /// The four DigFltr delegates (Enable, MinPulseWidth, TimebaseRate, TimebaseSrc) recur as a
        /// set for many inputs in this class. CountEdges carries the set twice, once here and once
        /// for the gate, giving eight filter resets. A new input that follows the pattern needs all
        /// four declared, since no shared generic type stands in for them.
        /// </summary>
        public delegate void ResetCICountEdgesDigFltrEnableDelegate(string channel);
        public delegate void ResetCICountEdgesDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCICountEdgesDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCICountEdgesDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCICountEdgesDigSyncEnableDelegate(string channel);
        public delegate void ResetCICountEdgesDirDelegate(string channel);
        public delegate void ResetCICountEdgesDirTermDelegate(string channel);
        /// <summary>
        /// The gate delegates run from here through ResetCICountEdgesGateWhenDelegate, eleven in
        /// all. Several of them repeat main-input names (Hyst, LogicLvlBehavior, TermCfg, Term,
        /// ThreshVoltage) with a Gate prefix. Keep the prefix in mind: a method bound to
        /// ResetCICountEdgesHystDelegate and one bound to ResetCICountEdgesGateHystDelegate have
        /// the same shape, so only the type name tells the two slots apart.
        /// </summary>
        public delegate void ResetCICountEdgesGateDigFltrEnableDelegate(string channel);
        public delegate void ResetCICountEdgesGateDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCICountEdgesGateDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCICountEdgesGateDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCICountEdgesGateEnableDelegate(string channel);
        public delegate void ResetCICountEdgesGateHystDelegate(string channel);
        public delegate void ResetCICountEdgesGateLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCICountEdgesGateTermCfgDelegate(string channel);
        public delegate void ResetCICountEdgesGateTermDelegate(string channel);
        public delegate void ResetCICountEdgesGateThreshVoltageDelegate(string channel);
        public delegate void ResetCICountEdgesGateWhenDelegate(string channel);
        public delegate void ResetCICountEdgesHystDelegate(string channel);
        public delegate void ResetCICountEdgesInitialCntDelegate(string channel);
        public delegate void ResetCICountEdgesLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCICountEdgesTermCfgDelegate(string channel);
        public delegate void ResetCICountEdgesTermDelegate(string channel);
        public delegate void ResetCICountEdgesThreshVoltageDelegate(string channel);
        /// <summary>
        /// The nine CtrTimebase delegates here (ActiveEdge, four DigFltr resets, DigSyncEnable,
        /// MasterTimebaseDiv, Rate, Src) have exact counterparts with a CO prefix further down, in
        /// the same order. Each declaration stands alone, so changing the shape of one set, such as
        /// adding a parameter, leaves the other set untouched.
        /// </summary>
        public delegate void ResetCICtrTimebaseActiveEdgeDelegate(string channel);
        public delegate void ResetCICtrTimebaseDigFltrEnableDelegate(string channel);
        public delegate void ResetCICtrTimebaseDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCICtrTimebaseDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCICtrTimebaseDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCICtrTimebaseDigSyncEnableDelegate(string channel);
        public delegate void ResetCICtrTimebaseMasterTimebaseDivDelegate(string channel);
        public delegate void ResetCICtrTimebaseRateDelegate(string channel);
        public delegate void ResetCICtrTimebaseSrcDelegate(string channel);
        public delegate void ResetCICustomScaleNameDelegate(string channel);
        /// <summary>
        /// DataXferMech and DataXferReqCond form a pair here for CI and again for CO, DI and DO.
        /// UsbXferReqCount and UsbXferReqSize form a second pair with the same four prefixes, so
        /// each pair exists four times, eight delegates apiece. All of them take a channel string,
        /// unlike the parameterless trigger and export delegates later in the class.
        /// </summary>
        public delegate void ResetCIDataXferMechDelegate(string channel);
        public delegate void ResetCIDataXferReqCondDelegate(string channel);
        public delegate void ResetCIDupCountPreventDelegate(string channel);
        public delegate void ResetCIDutyCycleDigFltrEnableDelegate(string channel);
        public delegate void ResetCIDutyCycleDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIDutyCycleDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIDutyCycleDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIDutyCycleLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIDutyCycleStartingEdgeDelegate(string channel);
        public delegate void ResetCIDutyCycleTermCfgDelegate(string channel);
        public delegate void ResetCIDutyCycleTermDelegate(string channel);
        /// <summary>
        /// Encoder inputs A, B and Z each get the same eight delegates: the four DigFltr resets,
        /// DigSyncEnable, LogicLvlBehavior, TermCfg and Term, for 24 across the three inputs. The
        /// velocity encoder A and B inputs further down reuse seven of these names per input and
        /// lack DigSyncEnable, so the two families differ by exactly that member.
        /// </summary>
        public delegate void ResetCIEncoderAInputDigFltrEnableDelegate(string channel);
        public delegate void ResetCIEncoderAInputDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIEncoderAInputDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIEncoderAInputDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIEncoderAInputDigSyncEnableDelegate(string channel);
        public delegate void ResetCIEncoderAInputLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIEncoderAInputTermCfgDelegate(string channel);
        public delegate void ResetCIEncoderAInputTermDelegate(string channel);
        public delegate void ResetCIEncoderBInputDigFltrEnableDelegate(string channel);
        public delegate void ResetCIEncoderBInputDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIEncoderBInputDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIEncoderBInputDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIEncoderBInputDigSyncEnableDelegate(string channel);
        public delegate void ResetCIEncoderBInputLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIEncoderBInputTermCfgDelegate(string channel);
        public delegate void ResetCIEncoderBInputTermDelegate(string channel);
        /// <summary>
        /// DecodingType and the three ZIndex delegates (Enable, Phase, Val) sit between the B and Z
        /// input sets. They take the channel like the rest, and only their names link them to the Z
        /// input.
        /// </summary>
        public delegate void ResetCIEncoderDecodingTypeDelegate(string channel);
        public delegate void ResetCIEncoderZIndexEnableDelegate(string channel);
        public delegate void ResetCIEncoderZIndexPhaseDelegate(string channel);
        public delegate void ResetCIEncoderZIndexValDelegate(string channel);
        public delegate void ResetCIEncoderZInputDigFltrEnableDelegate(string channel);
        public delegate void ResetCIEncoderZInputDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIEncoderZInputDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIEncoderZInputDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIEncoderZInputDigSyncEnableDelegate(string channel);
        public delegate void ResetCIEncoderZInputLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIEncoderZInputTermCfgDelegate(string channel);
        public delegate void ResetCIEncoderZInputTermDelegate(string channel);
        /// <summary>
        /// The five Filter delegates carry no DigFltr prefix, so a search for DigFltr will not find
        /// them. They are distinct types from the DigFltr sets around them, not aliases of those.
        /// </summary>
        public delegate void ResetCIFilterDelayUnitsDelegate(string channel);
        public delegate void ResetCIFilterEnableDelegate(string channel);
        public delegate void ResetCIFilterFreqDelegate(string channel);
        public delegate void ResetCIFilterOrderDelegate(string channel);
        public delegate void ResetCIFilterResponseDelegate(string channel);
        /// <summary>
        /// Freq, from here, and Period, from ResetCIPeriodDigFltrEnableDelegate, each have sixteen
        /// delegates with matching suffixes: four DigFltr resets, DigSyncEnable, Div,
        /// EnableAveraging, Hyst, LogicLvlBehavior, MeasMeth, MeasTime, StartingEdge, TermCfg,
        /// Term, ThreshVoltage and Units. Comparing the two counts quickly shows whether one list
        /// has drifted from the other.
        /// </summary>
        public delegate void ResetCIFreqDigFltrEnableDelegate(string channel);
        public delegate void ResetCIFreqDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIFreqDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIFreqDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIFreqDigSyncEnableDelegate(string channel);
        public delegate void ResetCIFreqDivDelegate(string channel);
        public delegate void ResetCIFreqEnableAveragingDelegate(string channel);
        public delegate void ResetCIFreqHystDelegate(string channel);
        public delegate void ResetCIFreqLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIFreqMeasMethDelegate(string channel);
        public delegate void ResetCIFreqMeasTimeDelegate(string channel);
        public delegate void ResetCIFreqStartingEdgeDelegate(string channel);
        public delegate void ResetCIFreqTermCfgDelegate(string channel);
        public delegate void ResetCIFreqTermDelegate(string channel);
        public delegate void ResetCIFreqThreshVoltageDelegate(string channel);
        public delegate void ResetCIFreqUnitsDelegate(string channel);
        public delegate void ResetCIGPSSyncMethodDelegate(string channel);
        public delegate void ResetCIGPSSyncSrcDelegate(string channel);
        public delegate void ResetCILinEncoderDistPerPulseDelegate(string channel);
        public delegate void ResetCILinEncoderInitialPosDelegate(string channel);
        public delegate void ResetCILinEncoderUnitsDelegate(string channel);
        public delegate void ResetCIMaxDelegate(string channel);
        public delegate void ResetCIMaxMeasPeriodDelegate(string channel);
        public delegate void ResetCIMemMapEnableDelegate(string channel);
        public delegate void ResetCIMinDelegate(string channel);
        public delegate void ResetCIPeriodDigFltrEnableDelegate(string channel);
        public delegate void ResetCIPeriodDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIPeriodDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIPeriodDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIPeriodDigSyncEnableDelegate(string channel);
        public delegate void ResetCIPeriodDivDelegate(string channel);
        public delegate void ResetCIPeriodEnableAveragingDelegate(string channel);
        public delegate void ResetCIPeriodHystDelegate(string channel);
        public delegate void ResetCIPeriodLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIPeriodMeasMethDelegate(string channel);
        public delegate void ResetCIPeriodMeasTimeDelegate(string channel);
        public delegate void ResetCIPeriodStartingEdgeDelegate(string channel);
        public delegate void ResetCIPeriodTermCfgDelegate(string channel);
        public delegate void ResetCIPeriodTermDelegate(string channel);
        public delegate void ResetCIPeriodThreshVoltageDelegate(string channel);
        public delegate void ResetCIPeriodUnitsDelegate(string channel);
        public delegate void ResetCIPrescalerDelegate(string channel);
        /// <summary>
        /// The pulse delegates split into PulseFreq (ten), PulseTicks (nine, with no Units) and
        /// PulseTime (ten). These three use the spelling StartEdge, while DutyCycle, Freq, Period,
        /// PulseWidth and SemiPeriod use StartingEdge. Names are matched as written, so a search
        /// for one spelling misses the other group.
        /// </summary>
        public delegate void ResetCIPulseFreqDigFltrEnableDelegate(string channel);
        public delegate void ResetCIPulseFreqDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIPulseFreqDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIPulseFreqDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIPulseFreqDigSyncEnableDelegate(string channel);
        public delegate void ResetCIPulseFreqLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIPulseFreqStartEdgeDelegate(string channel);
        public delegate void ResetCIPulseFreqTermCfgDelegate(string channel);
        public delegate void ResetCIPulseFreqTermDelegate(string channel);
        public delegate void ResetCIPulseFreqUnitsDelegate(string channel);
        public delegate void ResetCIPulseTicksDigFltrEnableDelegate(string channel);
        public delegate void ResetCIPulseTicksDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIPulseTicksDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIPulseTicksDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIPulseTicksDigSyncEnableDelegate(string channel);
        public delegate void ResetCIPulseTicksLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIPulseTicksStartEdgeDelegate(string channel);
        public delegate void ResetCIPulseTicksTermCfgDelegate(string channel);
        public delegate void ResetCIPulseTicksTermDelegate(string channel);
        public delegate void ResetCIPulseTimeDigFltrEnableDelegate(string channel);
        public delegate void ResetCIPulseTimeDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIPulseTimeDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIPulseTimeDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIPulseTimeDigSyncEnableDelegate(string channel);
        public delegate void ResetCIPulseTimeLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIPulseTimeStartEdgeDelegate(string channel);
        public delegate void ResetCIPulseTimeTermCfgDelegate(string channel);
        public delegate void ResetCIPulseTimeTermDelegate(string channel);
        public delegate void ResetCIPulseTimeUnitsDelegate(string channel);
        public delegate void ResetCIPulseWidthDigFltrEnableDelegate(string channel);
        public delegate void ResetCIPulseWidthDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIPulseWidthDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIPulseWidthDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIPulseWidthDigSyncEnableDelegate(string channel);
        public delegate void ResetCIPulseWidthLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIPulseWidthStartingEdgeDelegate(string channel);
        public delegate void ResetCIPulseWidthTermCfgDelegate(string channel);
        public delegate void ResetCIPulseWidthTermDelegate(string channel);
        public delegate void ResetCIPulseWidthUnitsDelegate(string channel);
        public delegate void ResetCISampClkOverrunBehaviorDelegate(string channel);
        public delegate void ResetCISampClkOverrunSentinelValDelegate(string channel);
        public delegate void ResetCISemiPeriodDigFltrEnableDelegate(string channel);
        public delegate void ResetCISemiPeriodDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCISemiPeriodDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCISemiPeriodDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCISemiPeriodDigSyncEnableDelegate(string channel);
        public delegate void ResetCISemiPeriodLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCISemiPeriodStartingEdgeDelegate(string channel);
        public delegate void ResetCISemiPeriodTermCfgDelegate(string channel);
        public delegate void ResetCISemiPeriodTermDelegate(string channel);
        public delegate void ResetCISemiPeriodUnitsDelegate(string channel);
        public delegate void ResetCIThreshVoltageDelegate(string channel);
        public delegate void ResetCITimestampInitialSecondsDelegate(string channel);
        public delegate void ResetCITimestampUnitsDelegate(string channel);
        /// <summary>
        /// TwoEdgeSep is built from two mirrored sets of nine, First and Second. Each set holds the
        /// four DigFltr resets, DigSyncEnable, an Edge reset, LogicLvlBehavior, TermCfg and Term. A
        /// single shared Units reset follows, for nineteen in all. These sets use Edge rather than
        /// StartEdge or StartingEdge.
        /// </summary>
        public delegate void ResetCITwoEdgeSepFirstDigFltrEnableDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstDigSyncEnableDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstEdgeDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstTermCfgDelegate(string channel);
        public delegate void ResetCITwoEdgeSepFirstTermDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondDigFltrEnableDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondDigSyncEnableDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondEdgeDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondTermCfgDelegate(string channel);
        public delegate void ResetCITwoEdgeSepSecondTermDelegate(string channel);
        public delegate void ResetCITwoEdgeSepUnitsDelegate(string channel);
        public delegate void ResetCIUsbXferReqCountDelegate(string channel);
        public delegate void ResetCIUsbXferReqSizeDelegate(string channel);
        /// <summary>
        /// The velocity group runs to ResetCIVelocityMeasTimeDelegate, twenty-one delegates in all.
        /// It mixes AngEncoder and LinEncoder resets with A and B input sets of seven each. Unlike
        /// the CIEncoder group, it has no Z input set and no ZIndex resets.
        /// </summary>
        public delegate void ResetCIVelocityAngEncoderPulsesPerRevDelegate(string channel);
        public delegate void ResetCIVelocityAngEncoderUnitsDelegate(string channel);
        public delegate void ResetCIVelocityDivDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputDigFltrEnableDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputTermCfgDelegate(string channel);
        public delegate void ResetCIVelocityEncoderAInputTermDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputDigFltrEnableDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputLogicLvlBehaviorDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputTermCfgDelegate(string channel);
        public delegate void ResetCIVelocityEncoderBInputTermDelegate(string channel);
        public delegate void ResetCIVelocityEncoderDecodingTypeDelegate(string channel);
        public delegate void ResetCIVelocityLinEncoderDistPerPulseDelegate(string channel);
        public delegate void ResetCIVelocityLinEncoderUnitsDelegate(string channel);
        public delegate void ResetCIVelocityMeasTimeDelegate(string channel);
        /// <summary>
        /// The CO delegates begin here, and like the CI ones each takes only a channel string.
        /// AutoIncrCnt, ConstrainedGenMode, EnableInitialDelayOnRetrigger and UseOnlyOnBrdMem have
        /// no CI counterpart in this class. CtrTimebase, DataXferMech, DataXferReqCond,
        /// MemMapEnable, Prescaler, UsbXferReqCount and UsbXferReqSize do have one.
        /// </summary>
        public delegate void ResetCOAutoIncrCntDelegate(string channel);
        public delegate void ResetCOConstrainedGenModeDelegate(string channel);
        public delegate void ResetCOCtrTimebaseActiveEdgeDelegate(string channel);
        public delegate void ResetCOCtrTimebaseDigFltrEnableDelegate(string channel);
        public delegate void ResetCOCtrTimebaseDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetCOCtrTimebaseDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetCOCtrTimebaseDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetCOCtrTimebaseDigSyncEnableDelegate(string channel);
        public delegate void ResetCOCtrTimebaseMasterTimebaseDivDelegate(string channel);
        public delegate void ResetCOCtrTimebaseRateDelegate(string channel);
        public delegate void ResetCOCtrTimebaseSrcDelegate(string channel);
        public delegate void ResetCODataXferMechDelegate(string channel);
        public delegate void ResetCODataXferReqCondDelegate(string channel);
        public delegate void ResetCOEnableInitialDelayOnRetriggerDelegate(string channel);
        public delegate void ResetCOMemMapEnableDelegate(string channel);
        public delegate void ResetCOPrescalerDelegate(string channel);
        /// <summary>
        /// The COPulse resets group by name into DutyCyc and Freq ones (DutyCyc, Freq,
        /// FreqInitialDelay, FreqUnits), Ticks ones (HighTicks, LowTicks, TicksInitialDelay) and
        /// Time ones (HighTime, LowTime, TimeInitialDelay, TimeUnits). IdleState and Term carry
        /// none of those words. Each is its own slot, so invoking the Ticks resets does nothing to
        /// the Time ones through these types.
        /// </summary>
        public delegate void ResetCOPulseDutyCycDelegate(string channel);
        public delegate void ResetCOPulseFreqDelegate(string channel);
        public delegate void ResetCOPulseFreqInitialDelayDelegate(string channel);
        public delegate void ResetCOPulseFreqUnitsDelegate(string channel);
        public delegate void ResetCOPulseHighTicksDelegate(string channel);
        public delegate void ResetCOPulseHighTimeDelegate(string channel);
        public delegate void ResetCOPulseIdleStateDelegate(string channel);
        public delegate void ResetCOPulseLowTicksDelegate(string channel);
        public delegate void ResetCOPulseLowTimeDelegate(string channel);
        public delegate void ResetCOPulseTermDelegate(string channel);
        public delegate void ResetCOPulseTicksInitialDelayDelegate(string channel);
        public delegate void ResetCOPulseTimeInitialDelayDelegate(string channel);
        public delegate void ResetCOPulseTimeUnitsDelegate(string channel);
        public delegate void ResetCOUsbXferReqCountDelegate(string channel);
        public delegate void ResetCOUsbXferReqSizeDelegate(string channel);
        public delegate void ResetCOUseOnlyOnBrdMemDelegate(string channel);
        /// <summary>
        /// ResetChanAttributeDelegate is the only delegate that takes a channel together with an
        /// int attribute code, so one bound method can serve many properties chosen at call time.
        /// The type accepts any int, including zero and negative values, so any range check must be
        /// made in the bound method. Its parameter list differs from every other channel delegate,
        /// so a void(string) method cannot bind to it.
        /// </summary>
        public delegate void ResetChanAttributeDelegate(string channel, int attribute);
        public delegate void ResetChanDescrDelegate(string channel);
        public delegate void ResetChanSyncUnlockBehaviorDelegate(string channel);
        /// <summary>
        /// The three ChangeDetect delegates take no arguments, even though two are named for
        /// physical channels. With no parameter, the caller cannot choose a channel at call time.
        /// </summary>
        public delegate void ResetChangeDetectDIFallingEdgePhysicalChansDelegate();
        public delegate void ResetChangeDetectDIRisingEdgePhysicalChansDelegate();
        public delegate void ResetChangeDetectDITristateDelegate();
        /// <summary>
        /// DI and DO share InvertLines, LogicFamily, MemMapEnable, Tristate, the DataXfer pair and
        /// the UsbXfer pair. AcquireOn, the four DigFltr resets, DigFltrEnableBusMode and
        /// DigSyncEnable appear only with the DI prefix, fifteen DI delegates in all.
        /// </summary>
        public delegate void ResetDIAcquireOnDelegate(string channel);
        public delegate void ResetDIDataXferMechDelegate(string channel);
        public delegate void ResetDIDataXferReqCondDelegate(string channel);
        public delegate void ResetDIDigFltrEnableBusModeDelegate(string channel);
        public delegate void ResetDIDigFltrEnableDelegate(string channel);
        public delegate void ResetDIDigFltrMinPulseWidthDelegate(string channel);
        public delegate void ResetDIDigFltrTimebaseRateDelegate(string channel);
        public delegate void ResetDIDigFltrTimebaseSrcDelegate(string channel);
        public delegate void ResetDIDigSyncEnableDelegate(string channel);
        public delegate void ResetDIInvertLinesDelegate(string channel);
        public delegate void ResetDILogicFamilyDelegate(string channel);
        public delegate void ResetDIMemMapEnableDelegate(string channel);
        public delegate void ResetDITristateDelegate(string channel);
        public delegate void ResetDIUsbXferReqCountDelegate(string channel);
        public delegate void ResetDIUsbXferReqSizeDelegate(string channel);
        public delegate void ResetDODataXferMechDelegate(string channel);
        public delegate void ResetDODataXferReqCondDelegate(string channel);
        public delegate void ResetDOGenerateOnDelegate(string channel);
        public delegate void ResetDOInvertLinesDelegate(string channel);
        /// <summary>
        /// The three LineStates delegates (DoneState, PausedState, StartState) and the three
        /// Overcurrent delegates (AutoReenable, Limit, ReenablePeriod) exist only with the DO
        /// prefix. GenerateOn and OutputDriveType are likewise DO-only.
        /// </summary>
        public delegate void ResetDOLineStatesDoneStateDelegate(string channel);
        public delegate void ResetDOLineStatesPausedStateDelegate(string channel);
        public delegate void ResetDOLineStatesStartStateDelegate(string channel);
        public delegate void ResetDOLogicFamilyDelegate(string channel);
        public delegate void ResetDOMemMapEnableDelegate(string channel);
        public delegate void ResetDOOutputDriveTypeDelegate(string channel);
        public delegate void ResetDOOvercurrentAutoReenableDelegate(string channel);
        public delegate void ResetDOOvercurrentLimitDelegate(string channel);
        public delegate void ResetDOOvercurrentReenablePeriodDelegate(string channel);
        public delegate void ResetDOTristateDelegate(string channel);
        public delegate void ResetDOUsbXferReqCountDelegate(string channel);
        public delegate void ResetDOUsbXferReqSizeDelegate(string channel);
        public delegate void ResetDOUseOnlyOnBrdMemDelegate(string channel);
        /// <summary>
        /// DelayFromSampClkDelay and DelayFromSampClkDelayUnits each come in two forms: one with no
        /// parameter and an Ex form taking deviceNames. The two forms are different types, so a
        /// method taking a string cannot bind to the parameterless form, and the reverse holds too.
        /// The type does not check the deviceNames string, so null or empty is passed as given to
        /// whatever is bound.
        /// </summary>
        public delegate void ResetDelayFromSampClkDelayDelegate();
        public delegate void ResetDelayFromSampClkDelayExDelegate(string deviceNames);
        public delegate void ResetDelayFromSampClkDelayUnitsDelegate();
        public delegate void ResetDelayFromSampClkDelayUnitsExDelegate(string deviceNames);
        /// <summary>
        /// The DigEdge trigger delegates take no argument. AdvTrig has three resets (DigFltrEnable,
        /// Edge, Src), while ArmStartTrig, RefTrig and StartTrig each have seven, adding
        /// DigFltrMinPulseWidth, DigFltrTimebaseRate, DigFltrTimebaseSrc and DigSyncEnable.
        /// WatchdogExpirTrig has only Edge and Src.
        /// </summary>
        public delegate void ResetDigEdgeAdvTrigDigFltrEnableDelegate();
        public delegate void ResetDigEdgeAdvTrigEdgeDelegate();
        public delegate void ResetDigEdgeAdvTrigSrcDelegate();
        public delegate void ResetDigEdgeArmStartTrigDigFltrEnableDelegate();
        public delegate void ResetDigEdgeArmStartTrigDigFltrMinPulseWidthDelegate();
        public delegate void ResetDigEdgeArmStartTrigDigFltrTimebaseRateDelegate();
        public delegate void ResetDigEdgeArmStartTrigDigFltrTimebaseSrcDelegate();
        public delegate void ResetDigEdgeArmStartTrigDigSyncEnableDelegate();
        public delegate void ResetDigEdgeArmStartTrigEdgeDelegate();
        public delegate void ResetDigEdgeArmStartTrigSrcDelegate();
        public delegate void ResetDigEdgeRefTrigDigFltrEnableDelegate();
        public delegate void ResetDigEdgeRefTrigDigFltrMinPulseWidthDelegate();
        public delegate void ResetDigEdgeRefTrigDigFltrTimebaseRateDelegate();
        public delegate void ResetDigEdgeRefTrigDigFltrTimebaseSrcDelegate();
        public delegate void ResetDigEdgeRefTrigDigSyncEnableDelegate();
        public delegate void ResetDigEdgeRefTrigEdgeDelegate();
        public delegate void ResetDigEdgeRefTrigSrcDelegate();
        public delegate void ResetDigEdgeStartTrigDigFltrEnableDelegate();
        public delegate void ResetDigEdgeStartTrigDigFltrMinPulseWidthDelegate();
        public delegate void ResetDigEdgeStartTrigDigFltrTimebaseRateDelegate();
        public delegate void ResetDigEdgeStartTrigDigFltrTimebaseSrcDelegate();
        public delegate void ResetDigEdgeStartTrigDigSyncEnableDelegate();
        public delegate void ResetDigEdgeStartTrigEdgeDelegate();
        public delegate void ResetDigEdgeStartTrigSrcDelegate();
        public delegate void ResetDigEdgeWatchdogExpirTrigEdgeDelegate();
        public delegate void ResetDigEdgeWatchdogExpirTrigSrcDelegate();
        /// <summary>
        /// DigLvlPauseTrig has the same seven-member layout but uses When in place of Edge. The
        /// DigPattern delegates that follow give each of PauseTrig, RefTrig and StartTrig three
        /// members (Pattern, Src, When), nine in all, with no DigFltr resets.
        /// </summary>
        public delegate void ResetDigLvlPauseTrigDigFltrEnableDelegate();
        public delegate void ResetDigLvlPauseTrigDigFltrMinPulseWidthDelegate();
        public delegate void ResetDigLvlPauseTrigDigFltrTimebaseRateDelegate();
        public delegate void ResetDigLvlPauseTrigDigFltrTimebaseSrcDelegate();
        public delegate void ResetDigLvlPauseTrigDigSyncEnableDelegate();
        public delegate void ResetDigLvlPauseTrigSrcDelegate();
        public delegate void ResetDigLvlPauseTrigWhenDelegate();
        public delegate void ResetDigPatternPauseTrigPatternDelegate();
        public delegate void ResetDigPatternPauseTrigSrcDelegate();
        public delegate void ResetDigPatternPauseTrigWhenDelegate();
        public delegate void ResetDigPatternRefTrigPatternDelegate();
        public delegate void ResetDigPatternRefTrigSrcDelegate();
        public delegate void ResetDigPatternRefTrigWhenDelegate();
        public delegate void ResetDigPatternStartTrigPatternDelegate();
        public delegate void ResetDigPatternStartTrigSrcDelegate();
        public delegate void ResetDigPatternStartTrigWhenDelegate();
        /// <summary>
        /// The Exported delegates run to ResetExportedWatchdogExpiredEventOutputTermDelegate and,
        /// like the triggers, take no argument, so each names one fixed setting. OutputTerm appears
        /// for most exported signals, while PulsePolarity, PulseWidth, LvlActiveLvl and Delay
        /// appear only for some. AdvCmpltEvent, for example, carries all four of Delay, OutputTerm,
        /// PulsePolarity and PulseWidth.
        /// </summary>
        public delegate void ResetExported10MHzRefClkOutputTermDelegate();
        public delegate void ResetExported20MHzTimebaseOutputTermDelegate();
        public delegate void ResetExportedAIConvClkOutputTermDelegate();
        public delegate void ResetExportedAIHoldCmpltEventOutputTermDelegate();
        public delegate void ResetExportedAIHoldCmpltEventPulsePolarityDelegate();
        public delegate void ResetExportedAdvCmpltEventDelayDelegate();
        public delegate void ResetExportedAdvCmpltEventOutputTermDelegate();
        public delegate void ResetExportedAdvCmpltEventPulsePolarityDelegate();
        public delegate void ResetExportedAdvCmpltEventPulseWidthDelegate();
        public delegate void ResetExportedAdvTrigOutputTermDelegate();
        public delegate void ResetExportedAdvTrigPulseWidthDelegate();
        public delegate void ResetExportedAdvTrigPulseWidthUnitsDelegate();
        public delegate void ResetExportedChangeDetectEventOutputTermDelegate();
        public delegate void ResetExportedChangeDetectEventPulsePolarityDelegate();
        public delegate void ResetExportedCtrOutEventOutputBehaviorDelegate();
        public delegate void ResetExportedCtrOutEventOutputTermDelegate();
        public delegate void ResetExportedCtrOutEventPulsePolarityDelegate();
        public delegate void ResetExportedCtrOutEventToggleIdleStateDelegate();
        public delegate void ResetExportedDataActiveEventLvlActiveLvlDelegate();
        public delegate void ResetExportedDataActiveEventOutputTermDelegate();
        public delegate void ResetExportedDividedSampClkTimebaseOutputTermDelegate();
        /// <summary>
        /// HshkEvent has the largest exported set, eight resets. Three of them are Interlocked ones
        /// (AssertOnStart, AssertedLvl, DeassertDelay), and they sit beside the Delay,
        /// OutputBehavior, OutputTerm, PulsePolarity and PulseWidth resets.
        /// </summary>
        public delegate void ResetExportedHshkEventDelayDelegate();
        public delegate void ResetExportedHshkEventInterlockedAssertOnStartDelegate();
        public delegate void ResetExportedHshkEventInterlockedAssertedLvlDelegate();
        public delegate void ResetExportedHshkEventInterlockedDeassertDelayDelegate();
        public delegate void ResetExportedHshkEventOutputBehaviorDelegate();
        public delegate void ResetExportedHshkEventOutputTermDelegate();
        public delegate void ResetExportedHshkEventPulsePolarityDelegate();
        public delegate void ResetExportedHshkEventPulseWidthDelegate();
        public delegate void ResetExportedPauseTrigLvlActiveLvlDelegate();
        public delegate void ResetExportedPauseTrigOutputTermDelegate();
        public delegate void ResetExportedRdyForStartEventLvlActiveLvlDelegate();
        public delegate void ResetExportedRdyForStartEventOutputTermDelegate();
        /// <summary>
        /// RdyForXferEvent keeps DeassertCondCustomThreshold and DeassertCond as separate slots.
        /// Binding a method to one does not bind it to the other.
        /// </summary>
        public delegate void ResetExportedRdyForXferEventDeassertCondCustomThresholdDelegate();
        public delegate void ResetExportedRdyForXferEventDeassertCondDelegate();
        public delegate void ResetExportedRdyForXferEventLvlActiveLvlDelegate();
        public delegate void ResetExportedRdyForXferEventOutputTermDelegate();
        public delegate void ResetExportedRefTrigOutputTermDelegate();
        public delegate void ResetExportedRefTrigPulsePolarityDelegate();
        public delegate void ResetExportedSampClkDelayOffsetDelegate();
        public delegate void ResetExportedSampClkOutputBehaviorDelegate();
        public delegate void ResetExportedSampClkOutputTermDelegate();
        public delegate void ResetExportedSampClkPulsePolarityDelegate();
        public delegate void ResetExportedSampClkTimebaseOutputTermDelegate();
        /// <summary>
        /// ResetExportedSignalAttributeDelegate is the counterpart of ResetChanAttributeDelegate
        /// without a channel: it takes only the int attribute code. The type accepts any int value,
        /// and a method written for one of these two delegates cannot bind to the other because
        /// their parameter lists differ.
        /// </summary>
        public delegate void ResetExportedSignalAttributeDelegate(int attribute);
        public delegate void ResetExportedStartTrigOutputTermDelegate();
        public delegate void ResetExportedStartTrigPulsePolarityDelegate();
        public delegate void ResetExportedSyncPulseEventOutputTermDelegate();
        public delegate void ResetExportedWatchdogExpiredEventOutputTermDelegate();
        /// <summary>
        /// FirstSampClk (Offset, Timescale, When) and FirstSampTimestamp (Enable, Timescale) both
        /// have a Timescale reset, but they are separate types and separate slots.
        /// </summary>
        public delegate void ResetFirstSampClkOffsetDelegate();
        public delegate void ResetFirstSampClkTimescaleDelegate();
        public delegate void ResetFirstSampClkWhenDelegate();
        public delegate void ResetFirstSampTimestampEnableDelegate();
        public delegate void ResetFirstSampTimestampTimescaleDelegate();
        /// <summary>
        /// The remaining delegates, through ResetInterlockedHshkTrigAssertedLvlDelegate, take no
        /// parameters, like the trigger and export ones. If several methods are combined into one
        /// instance with +=, invoking it calls them in the order they were added, and an exception
        /// from one stops the rest from running. Invoking a null variable of any of these types
        /// directly throws NullReferenceException.
        /// </summary>
        public delegate void ResetHshkDelayAfterXferDelegate();
        public delegate void ResetHshkSampleInputDataWhenDelegate();
        public delegate void ResetHshkStartCondDelegate();
        public delegate void ResetHshkTrigTypeDelegate();
        public delegate void ResetImplicitUnderflowBehaviorDelegate();
        public delegate void ResetInterlockedHshkTrigAssertedLvlDelegate();
    }
}

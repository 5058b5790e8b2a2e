/*
 * Exchanges line-based text commands with an external device for one display output, identified by
 * NUM_MACHINE. Push buttons and analog inputs become command strings on TO_LIVECORE.
 * CRLF-terminated replies collected in FROM_LIVECORE are parsed by TRAITE_RX into preset, source,
 * full-screen and per-widget feedback. REFRESH_ALL has to run first: it computes four scaling
 * steps from MONITOR_WIDTH and MONITOR_HEIGHT, queries every setting, and only then sets
 * MODULE_READY, which every push and analog handler checks. Raw widget geometry is kept in the
 * *_BRUT arrays, and a debounced wait rescales all twelve widgets into pixel feedback. Parser
 * scratch fields and loop counters are class fields shared across handlers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_MONITORING_PL_V3_01
{
    /// <summary>
    /// Holds every signal object and all state for one module instance. The SplusObject base
    /// dispatches input events to the handlers registered in LogosSplusInitialize, and each handler
    /// wraps its body between SplusThreadStartCode and ObjectFinallyHandler so that exceptions go
    /// to ObjectCatchHandler instead of escaping.
    /// </summary>
    public class UserModuleClass_LIVECORE_MONITORING_PL_V3_01 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();


        #pragma warning disable 0219, 0168




        #pragma warning restore 0219, 0168

        /// <summary>
        /// Each constant is both the index passed to a signal constructor and the key under which
        /// that signal is registered in LogosSplusInitialize. Array signals take consecutive
        /// indices from their start value, so WIDGET_SHOW_HIDE_TOGGLE occupies digital inputs 3
        /// through 14.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint FULL_SCREEN_PB__DigitalInput__ = 1;
        const uint MOSAIC_SCREEN_PB__DigitalInput__ = 2;
        const uint WIDGET_SHOW_HIDE_TOGGLE__DigitalInput__ = 3;
        /// <summary>
        /// Analog and serial inputs share one index space. WIDGET_SOURCE_SET spans 2 to 13, and
        /// each following 12-wide array starts 12 higher (14, 26, 38, 50), which leaves
        /// FROM_LIVECORE at 62 with no overlap.
        /// </summary>
        const uint MONITORING_PRESET_SET__AnalogSerialInput__ = 0;
        const uint FULL_SCREEN_SOURCE_SET__AnalogSerialInput__ = 1;
        const uint WIDGET_SOURCE_SET__AnalogSerialInput__ = 2;
        const uint WIDGET_WIDTH_SET__AnalogSerialInput__ = 14;
        const uint WIDGET_HEIGHT_SET__AnalogSerialInput__ = 26;
        const uint WIDGET_H_POS_SET__AnalogSerialInput__ = 38;
        const uint WIDGET_V_POS_SET__AnalogSerialInput__ = 50;
        const uint FROM_LIVECORE__AnalogSerialInput__ = 62;
        /// <summary>
        /// MONITORING_PRESET_AVAILABLE_FB takes eight indices (5 to 12). That puts the single
        /// MONITORING_HDCP_STATE_FB at 13 and the twelve show/hide feedbacks at 14 to 25.
        /// </summary>
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint FULL_SCREEN_FB__DigitalOutput__ = 2;
        const uint MOSAIC_SCREEN_FB__DigitalOutput__ = 3;
        const uint MONITORING_PRESET_LOADING_FB__DigitalOutput__ = 4;
        const uint MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ = 5;
        const uint MONITORING_HDCP_STATE_FB__DigitalOutput__ = 13;
        const uint WIDGET_SHOW_HIDE_FB__DigitalOutput__ = 14;
        /// <summary>
        /// WIDGET_SOURCE_FB spans 2 to 13, and the three 8-wide preset arrays take 14 to 21, 22 to
        /// 29 and 30 to 37. The four 12-wide geometry arrays run from 38 to 85, so the one-element
        /// outputs land on 86, 87, 88 and 89 as declared.
        /// </summary>
        const uint MONITORING_PRESET_FB__AnalogSerialOutput__ = 0;
        const uint FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__ = 1;
        const uint WIDGET_SOURCE_FB__AnalogSerialOutput__ = 2;
        const uint MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ = 14;
        const uint MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ = 22;
        const uint MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ = 30;
        const uint WIDGET_WIDTH_FB__AnalogSerialOutput__ = 38;
        const uint WIDGET_HEIGHT_FB__AnalogSerialOutput__ = 50;
        const uint WIDGET_H_POS_FB__AnalogSerialOutput__ = 62;
        const uint WIDGET_V_POS_FB__AnalogSerialOutput__ = 74;
        const uint FULL_SCREN_WIDTH_FB__AnalogSerialOutput__ = 86;
        const uint FULL_SCREN_HEIGHT_FB__AnalogSerialOutput__ = 87;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 88;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 89;
        /// <summary>
        /// MONITOR_HEIGHT__Parameter__ has the value 12, and LogosSplusInitialize also uses it as
        /// the element count of every per-widget signal array. That count is fixed and does not
        /// depend on the runtime value of the MONITOR_HEIGHT parameter.
        /// </summary>
        const uint NUM_MACHINE__Parameter__ = 10;
        const uint MONITOR_WIDTH__Parameter__ = 11;
        const uint MONITOR_HEIGHT__Parameter__ = 12;
        /// <summary>
        /// Exposes CEvent with Reset, Set and Wait returning 1 or 0 instead of bool, matching the
        /// integer truth values that Functions.TestForTrue works with in this class.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Exposes CMutex with WaitForMutex returning 1 or 0 instead of bool, in the same integer
        /// style as __CEvent__.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
       }
        
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_PB;
        Crestron.Logos.SplusObjects.DigitalInput MOSAIC_SCREEN_PB;
        /// <summary>
        /// Twelve push inputs, one per widget, addressed 1 to 12. All of them share
        /// WIDGET_SHOW_HIDE_TOGGLE_OnPush_3, which finds the pressed element through
        /// GetLastModifiedArrayIndex.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> WIDGET_SHOW_HIDE_TOGGLE;
        Crestron.Logos.SplusObjects.AnalogInput MONITORING_PRESET_SET;
        Crestron.Logos.SplusObjects.AnalogInput FULL_SCREEN_SOURCE_SET;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_SOURCE_SET;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_WIDTH_SET;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_HEIGHT_SET;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_H_POS_SET;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_V_POS_SET;
        /// <summary>
        /// A one-element buffer of device replies. TRAITE_RX removes only complete CRLF-terminated
        /// lines from element 1, so a partial line stays in the buffer until the rest arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_LIVECORE;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput FULL_SCREEN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MOSAIC_SCREEN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MONITORING_PRESET_LOADING_FB;
        /// <summary>
        /// Eight flags, one per preset 1 to 8. The MMouw and MMouh branches of TRAITE_RX set a flag
        /// to 1 only while both that preset's width and height feedbacks are above 0.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MONITORING_PRESET_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MONITORING_HDCP_STATE_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> WIDGET_SHOW_HIDE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MONITORING_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput FULL_SCREEN_SOURCE_FB;
        /// <summary>
        /// Per-widget source numbers, 1-based on both axes. The MLces branch adds 1 to the device's
        /// widget index and to its source number before writing here.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_SOURCE_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> MONITORING_PRESET_WIDTH_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> MONITORING_PRESET_HEIGHT_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> MONITORING_PRESET_MAX_WIDGET_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_WIDTH_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_HEIGHT_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_H_POS_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_V_POS_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> FULL_SCREN_WIDTH_FB;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> FULL_SCREN_HEIGHT_FB;
        /// <summary>
        /// A single status string written at the start and end of a refresh and when a request is
        /// refused. It is always addressed as element 1.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        /// <summary>
        /// The single command output. Every command and query string in this class goes out through
        /// element 1, and multiple commands are joined into one write separated by line feeds.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_LIVECORE;
        Crestron.Logos.SplusObjects.UShortParameter NUM_MACHINE;
        Crestron.Logos.SplusObjects.UShortParameter MONITOR_WIDTH;
        Crestron.Logos.SplusObjects.UShortParameter MONITOR_HEIGHT;
        /// <summary>
        /// Is 0 while REFRESH_ALL_OnPush_0 is running and before it has ever completed, and 1
        /// afterwards. The push and analog handlers send nothing while it is 0, and most of them
        /// post "Module monitoring not initialized" instead.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter held in a field rather than a local. It is used by the REFRESH_ALL,
        /// MOSAIC_SCREEN_PB and MONITORING_PRESET_SET handlers.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Is 1 while TRAITE_RX is draining the buffer. FROM_LIVECORE_OnChange_11 checks it so that
        /// only one pass of the parser runs at a time.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Numeric fields of the reply line being parsed. What each one means depends on the
        /// keyword branch in TRAITE_RX, and each branch overwrites them before reading them.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        /// <summary>
        /// Holds one reply line, with a capacity of 50 characters. TRAITE_RX strips fields off its
        /// front with Remove, so after the last comma only the final field and the line ending are
        /// left.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives each prefix cut off STRING_TO_PARSE, meaning the keyword or a field together
        /// with its comma. Atoi reads the field's number from it.
        /// </summary>
        CrestronString TRASH;
        ushort ASKED_MONITORING_PRESET = 0;
        ushort ASKED_WIDGET = 0;
        /// <summary>
        /// Per-widget state with 13 slots, so widget numbers 1 to 12 index it directly and slot 0
        /// stays at its initial 0. It holds the last enable value reported by an MLcen reply for
        /// this machine.
        /// </summary>
        ushort [] MEM_WIDGET_ENABLE;
        /// <summary>
        /// Pixel values computed by TRAITE_WIDGETS_TIME_CallbackFn from the raw arrays. The MLcen
        /// branch copies them to the feedback outputs when a widget is shown.
        /// </summary>
        ushort [] MEM_WIDGET_WIDTH;
        ushort [] MEM_WIDGET_HEIGHT;
        ushort [] MEM_WIDGET_H_POS;
        ushort [] MEM_WIDGET_V_POS;
        /// <summary>
        /// Raw geometry exactly as received in MLcsh, MLcsv, MLcph and MLcpv replies, indexed 1 to
        /// 12. The position values carry a 32768 offset that is removed during rescaling.
        /// </summary>
        uint [] MEM_WIDGET_WIDTH_BRUT;
        uint [] MEM_WIDGET_HEIGHT_BRUT;
        uint [] MEM_WIDGET_H_POS_BRUT;
        uint [] MEM_WIDGET_V_POS_BRUT;
        /// <summary>
        /// Scale factors set only by REFRESH_ALL_OnPush_0: size step = 6553500 / monitor size,
        /// position step = 3276700 / monitor size. They work in both directions: pixels = raw × 100
        /// / step when a reply arrives, and raw = pixels × step / 100 (plus 32768 for positions)
        /// when a command is sent.
        /// </summary>
        uint WIDGET_WIDTH_STEP = 0;
        uint WIDGET_HEIGHT_STEP = 0;
        uint WIDGET_H_POS_STEP = 0;
        uint WIDGET_V_POS_STEP = 0;
        /// <summary>
        /// Intermediate 32-bit result of the raw-to-pixel conversion. It is reused for all four
        /// dimensions of every widget, and only its low 16 bits are stored.
        /// </summary>
        uint WIDGET_CALC = 0;
        /// <summary>
        /// Intermediate 32-bit result of the pixel-to-raw conversion in the four geometry set
        /// handlers. Only its low word is sent to the device.
        /// </summary>
        uint WIDGET_CALC_SET = 0;
        /// <summary>
        /// Loop counter (1 to 12) for the rescale callback, held in a field.
        /// </summary>
        ushort COUNT_REFRESH_LAYER = 0;
        /// <summary>
        /// Delegate bound in LogosSplusInitialize. TRAITE_WIDGETS passes it to CreateWait so that
        /// it runs TRAITE_WIDGETS_TIME_CallbackFn when the wait expires.
        /// </summary>
        WaitFunction TRAITE_WIDGETS_TIME_Callback;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Runs when the TRAITE_WIDGETS_TIME wait expires. It converts all twelve widgets' raw
        /// geometry to pixels, then writes a feedback only where the widget is enabled and the
        /// value differs from the output. With MONITOR_WIDTH 1920, WIDGET_WIDTH_STEP is 3413, so a
        /// raw width of 32768 becomes 3276800 / 3413 = 960 pixels.
        /// </summary>
        public void TRAITE_WIDGETS_TIME_CallbackFn ( object stateInfo )
        
            {
            try
            {
                // The wait object arrives as the state argument. It is needed both to start the
                // execution context and to detach the wait.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Detaches the fired wait from the module's list of waits before any work is done.
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 224;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)( 12 ) ;
                int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                // Counts from 1 through 12 inclusive. The step is positive, so only the first
                // branch of the condition applies, and the loop ends when the counter reaches 13.
                // Every widget is recomputed, not just the one whose reply started the wait.
                for ( COUNT_REFRESH_LAYER  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT_REFRESH_LAYER >= __FN_FORSTART_VAL__1) && (COUNT_REFRESH_LAYER <= __FN_FOREND_VAL__1) ) : ( (COUNT_REFRESH_LAYER <= __FN_FORSTART_VAL__1) && (COUNT_REFRESH_LAYER >= __FN_FOREND_VAL__1) ) ; COUNT_REFRESH_LAYER  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 226;
                    // Integer division truncates the result. The divisor is the step set by
                    // REFRESH_ALL_OnPush_0, so the rescale relies on a refresh having already
                    // filled the steps.
                    WIDGET_CALC = (uint)( (MEM_WIDGET_WIDTH_BRUT[ (int)( COUNT_REFRESH_LAYER ) ] * 100) / WIDGET_WIDTH_STEP ) ; 
                    __context__.SourceCodeLine = 227;
                    // LowWord keeps the low 16 bits of the 32-bit result. For example, 70000 would
                    // become 4464, while in-range pixel values pass through unchanged.
                    MEM_WIDGET_WIDTH [ (int)( COUNT_REFRESH_LAYER ) ]  = (ushort) ( Functions.LowWord( (uint)( WIDGET_CALC ) ) ) ; 
                    __context__.SourceCodeLine = 228;
                    // Height uses WIDGET_HEIGHT_STEP (6553500 / MONITOR_HEIGHT). With 1080 that
                    // step is 6068, so a raw height of 32768 gives 3276800 / 6068 = 540.
                    WIDGET_CALC = (uint)( (MEM_WIDGET_HEIGHT_BRUT[ (int)( COUNT_REFRESH_LAYER ) ] * 100) / WIDGET_HEIGHT_STEP ) ; 
                    __context__.SourceCodeLine = 229;
                    MEM_WIDGET_HEIGHT [ (int)( COUNT_REFRESH_LAYER ) ]  = (ushort) ( Functions.LowWord( (uint)( WIDGET_CALC ) ) ) ; 
                    __context__.SourceCodeLine = 230;
                    // The 32768 offset is removed before scaling. With MONITOR_WIDTH 1920,
                    // WIDGET_H_POS_STEP is 1706, so a raw position of 49152 gives (16384 × 100) /
                    // 1706 = 960.
                    WIDGET_CALC = (uint)( ((MEM_WIDGET_H_POS_BRUT[ (int)( COUNT_REFRESH_LAYER ) ] - 32768) * 100) / WIDGET_H_POS_STEP ) ; 
                    __context__.SourceCodeLine = 231;
                    MEM_WIDGET_H_POS [ (int)( COUNT_REFRESH_LAYER ) ]  = (ushort) ( Functions.LowWord( (uint)( WIDGET_CALC ) ) ) ; 
                    __context__.SourceCodeLine = 232;
                    // Vertical position works the same way with WIDGET_V_POS_STEP (3276700 /
                    // MONITOR_HEIGHT). With 1080 that step is 3033, so a raw value of 49152 gives
                    // 1638400 / 3033 = 540.
                    WIDGET_CALC = (uint)( ((MEM_WIDGET_V_POS_BRUT[ (int)( COUNT_REFRESH_LAYER ) ] - 32768) * 100) / WIDGET_V_POS_STEP ) ; 
                    __context__.SourceCodeLine = 233;
                    MEM_WIDGET_V_POS [ (int)( COUNT_REFRESH_LAYER ) ]  = (ushort) ( Functions.LowWord( (uint)( WIDGET_CALC ) ) ) ; 
                    __context__.SourceCodeLine = 235;
                    // A value is published only when it has changed and MEM_WIDGET_ENABLE for the
                    // widget is exactly 1. A hidden widget therefore keeps the zeros that the
                    // MLcen branch wrote, and re-sending identical values is avoided.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( !( (WIDGET_WIDTH_FB[ COUNT_REFRESH_LAYER ] .Value == MEM_WIDGET_WIDTH[ COUNT_REFRESH_LAYER ] )) ) ) ) && (Functions.TestForTrue ( Functions.BoolToInt( (MEM_WIDGET_ENABLE[ COUNT_REFRESH_LAYER ] == 1) ) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 236;
                        WIDGET_WIDTH_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_WIDGET_WIDTH[ COUNT_REFRESH_LAYER ] ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 237;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( !( (WIDGET_HEIGHT_FB[ COUNT_REFRESH_LAYER ] .Value == MEM_WIDGET_HEIGHT[ COUNT_REFRESH_LAYER ] )) ) ) ) && (Functions.TestForTrue ( Functions.BoolToInt( (MEM_WIDGET_ENABLE[ COUNT_REFRESH_LAYER ] == 1) ) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 238;
                        WIDGET_HEIGHT_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_WIDGET_HEIGHT[ COUNT_REFRESH_LAYER ] ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 239;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( !( (WIDGET_H_POS_FB[ COUNT_REFRESH_LAYER ] .Value == MEM_WIDGET_H_POS[ COUNT_REFRESH_LAYER ] )) ) ) ) && (Functions.TestForTrue ( Functions.BoolToInt( (MEM_WIDGET_ENABLE[ COUNT_REFRESH_LAYER ] == 1) ) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 240;
                        WIDGET_H_POS_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_WIDGET_H_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 241;
                    // The same changed-and-enabled rule is applied to the vertical position, which
                    // completes the four feedbacks for this widget before the counter advances.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( !( (WIDGET_V_POS_FB[ COUNT_REFRESH_LAYER ] .Value == MEM_WIDGET_V_POS[ COUNT_REFRESH_LAYER ] )) ) ) ) && (Functions.TestForTrue ( Functions.BoolToInt( (MEM_WIDGET_ENABLE[ COUNT_REFRESH_LAYER ] == 1) ) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 242;
                        WIDGET_V_POS_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_WIDGET_V_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 224;
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
     /// <summary>
     /// Starts a wait named TRAITE_WIDGETS_TIME that runs the rescale callback 5 hundredths of a
     /// second later. Every caller in TRAITE_RX cancels that name first, so a burst of geometry
     /// replies (four per widget during a refresh) leads to a single rescale about 5 hundredths
     /// after the last reply.
     /// </summary>
     void TRAITE_WIDGETS (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 222;
        CreateWait ( "TRAITE_WIDGETS_TIME" , 5 , TRAITE_WIDGETS_TIME_Callback ) ;
        } 
    
     /// <summary>
     /// Drains complete lines from FROM_LIVECORE and tests each line for its keyword in a fixed
     /// order: MLces, MLfes, MLcph, MLcpv, MLcsh, MLcsv, MLcen, MMouw, MMouh, MMmax, MMloa, MLfen,
     /// MOihc. The first keyword found anywhere in the line wins, and a line with none of them is
     /// dropped. After the keyword come comma-separated integers; every branch except MMouw, MMouh
     /// and MMmax acts only when the reply's machine field equals NUM_MACHINE.
     /// </summary>
     void TRAITE_RX (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 250;
        // Set before the loop so that change events fired while parsing do not start a second pass
        // over the same buffer.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 251;
        // The buffer is re-tested on every pass, so data that arrives during parsing is handled by
        // this same call rather than by a new event.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\x0D\x0A" , FROM_LIVECORE[ 1 ] ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 254;
            // Remove returns the text up to and including the first CRLF and deletes it from the
            // buffer. The line, with its line ending, becomes the working copy that the branches
            // below cut apart.
            STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\x0D\x0A" , FROM_LIVECORE [ 1 ] ) ) ; 
            __context__.SourceCodeLine = 256;
            // Widget source reply with three fields: machine, 0-based widget, 0-based source. For
            // example, 'MLces5,2,7' with NUM_MACHINE 5 sets WIDGET_SOURCE_FB[3] to 8.
            if ( Functions.TestForTrue  ( ( Functions.Find( "MLces" , STRING_TO_PARSE ))  ) ) 
                { 
                __context__.SourceCodeLine = 258;
                // Cuts everything up to and including the keyword, so any text before the keyword
                // is discarded as well. STRING_TO_PARSE then starts at the first field.
                TRASH  .UpdateValue ( Functions.Remove ( "MLces" , STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 259;
                // Each Remove of ',' returns the next field with its comma and shortens
                // STRING_TO_PARSE. The order of these calls therefore sets which field lands in
                // which DATA variable.
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 260;
                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 261;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 262;
                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 263;
                // The last field has no comma after it, so it is read from whatever remains of
                // STRING_TO_PARSE, including the trailing line ending.
                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 264;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 265;
                    // The widget index is shifted here and not at parse time: device widget 0 maps
                    // to output 1 and widget 11 to output 12. The source number is shifted by 1
                    // too.
                    WIDGET_SOURCE_FB[ (int)( (DATA2 + 1) )] .Value = (ushort) ( (DATA3 + 1) ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 267;
                // Full-screen source reply with two fields: machine and 0-based source. For
                // example, 'MLfes5,3' with NUM_MACHINE 5 sets FULL_SCREEN_SOURCE_FB to 4.
                if ( Functions.TestForTrue  ( ( Functions.Find( "MLfes" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 269;
                    TRASH  .UpdateValue ( Functions.Remove ( "MLfes" , STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 270;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 271;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 272;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 273;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 274;
                        FULL_SCREEN_SOURCE_FB . Value = (ushort) ( (DATA2 + 1) ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 277;
                    // Horizontal position reply with three fields: machine, 0-based widget, raw
                    // value. Unlike MLces, this branch adds the +1 while parsing, so DATA2 is
                    // already the 1-based slot of the 13-slot raw array.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "MLcph" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 279;
                        TRASH  .UpdateValue ( Functions.Remove ( "MLcph" , STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 280;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 281;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 282;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 283;
                        DATA2 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                        __context__.SourceCodeLine = 284;
                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 285;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 287;
                            // Only the raw value is stored here. Pixel conversion and feedback
                            // wait for the debounced rescale.
                            MEM_WIDGET_H_POS_BRUT [ (int)( DATA2 )]  = (uint) ( DATA3 ) ; 
                            __context__.SourceCodeLine = 288;
                            // Cancelling the pending wait before starting a new one pushes the
                            // rescale back, so that it runs once after the last of several
                            // geometry replies arrives close together.
                            CancelWait ( "TRAITE_WIDGETS_TIME" ) ; 
                            __context__.SourceCodeLine = 289;
                            TRAITE_WIDGETS (  __context__  ) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 292;
                        // Vertical position reply with the same layout as MLcph: machine, 0-based
                        // widget, raw value with a 32768 offset. It is stored in
                        // MEM_WIDGET_V_POS_BRUT.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "MLcpv" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 294;
                            TRASH  .UpdateValue ( Functions.Remove ( "MLcpv" , STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 295;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 296;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 297;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 298;
                            DATA2 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                            __context__.SourceCodeLine = 299;
                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 300;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 302;
                                MEM_WIDGET_V_POS_BRUT [ (int)( DATA2 )]  = (uint) ( DATA3 ) ; 
                                __context__.SourceCodeLine = 303;
                                CancelWait ( "TRAITE_WIDGETS_TIME" ) ; 
                                __context__.SourceCodeLine = 304;
                                TRAITE_WIDGETS (  __context__  ) ; 
                                } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 307;
                            // Width reply with three fields: machine, 0-based widget, raw value.
                            // The value is stored without an offset and scaled later with
                            // WIDGET_WIDTH_STEP.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "MLcsh" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 309;
                                TRASH  .UpdateValue ( Functions.Remove ( "MLcsh" , STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 310;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 311;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 312;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 313;
                                DATA2 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                __context__.SourceCodeLine = 314;
                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 315;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 317;
                                    MEM_WIDGET_WIDTH_BRUT [ (int)( DATA2 )]  = (uint) ( DATA3 ) ; 
                                    __context__.SourceCodeLine = 318;
                                    CancelWait ( "TRAITE_WIDGETS_TIME" ) ; 
                                    __context__.SourceCodeLine = 319;
                                    TRAITE_WIDGETS (  __context__  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 322;
                                // Height reply, laid out the same way as MLcsh, stored in
                                // MEM_WIDGET_HEIGHT_BRUT and scaled later with WIDGET_HEIGHT_STEP.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "MLcsv" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 324;
                                    TRASH  .UpdateValue ( Functions.Remove ( "MLcsv" , STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 325;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 326;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 327;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 328;
                                    DATA2 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                    __context__.SourceCodeLine = 329;
                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 330;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 332;
                                        MEM_WIDGET_HEIGHT_BRUT [ (int)( DATA2 )]  = (uint) ( DATA3 ) ; 
                                        __context__.SourceCodeLine = 333;
                                        CancelWait ( "TRAITE_WIDGETS_TIME" ) ; 
                                        __context__.SourceCodeLine = 334;
                                        TRAITE_WIDGETS (  __context__  ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 337;
                                    // Widget enable reply with three fields: machine, 0-based
                                    // widget, state. For example, 'MLcen5,0,1' with NUM_MACHINE 5
                                    // sets MEM_WIDGET_ENABLE[1] and WIDGET_SHOW_HIDE_FB[1] to 1.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "MLcen" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 339;
                                        TRASH  .UpdateValue ( Functions.Remove ( "MLcen" , STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 340;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 341;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 342;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 343;
                                        DATA2 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                        __context__.SourceCodeLine = 344;
                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 345;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 347;
                                            // The enable value is kept for the rescale callback's
                                            // publish rule and mirrored to the show/hide feedback,
                                            // which the toggle handler reads to choose between
                                            // showing and hiding.
                                            MEM_WIDGET_ENABLE [ (int)( DATA2 )]  = (ushort) ( DATA3 ) ; 
                                            __context__.SourceCodeLine = 348;
                                            WIDGET_SHOW_HIDE_FB [ (int)( DATA2 )] .Value = (ushort) ( MEM_WIDGET_ENABLE[ DATA2 ] ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 350;
                                        // Hiding zeroes all four geometry feedbacks at once. The
                                        // rescale callback then leaves them at zero for as long as
                                        // the enable value is not 1.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 == NUM_MACHINE.Value) && (DATA3 == 0) ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 352;
                                            WIDGET_WIDTH_FB [ (int)( DATA2 )] .Value = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 353;
                                            WIDGET_HEIGHT_FB [ (int)( DATA2 )] .Value = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 354;
                                            WIDGET_H_POS_FB [ (int)( DATA2 )] .Value = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 355;
                                            WIDGET_V_POS_FB [ (int)( DATA2 )] .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 357;
                                            // Showing republishes the last pixel values held in
                                            // the MEM arrays. These are 0 if no rescale has run
                                            // yet. A state other than 0 or 1 changes the stored
                                            // enable value but leaves the geometry feedbacks
                                            // alone.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 == NUM_MACHINE.Value) && (DATA3 == 1) ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 359;
                                                WIDGET_WIDTH_FB [ (int)( DATA2 )] .Value = (ushort) ( MEM_WIDGET_WIDTH[ DATA2 ] ) ; 
                                                __context__.SourceCodeLine = 360;
                                                WIDGET_HEIGHT_FB [ (int)( DATA2 )] .Value = (ushort) ( MEM_WIDGET_HEIGHT[ DATA2 ] ) ; 
                                                __context__.SourceCodeLine = 361;
                                                WIDGET_H_POS_FB [ (int)( DATA2 )] .Value = (ushort) ( MEM_WIDGET_H_POS[ DATA2 ] ) ; 
                                                __context__.SourceCodeLine = 362;
                                                WIDGET_V_POS_FB [ (int)( DATA2 )] .Value = (ushort) ( MEM_WIDGET_V_POS[ DATA2 ] ) ; 
                                                } 
                                            
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 365;
                                        // Preset width reply with two fields: 0-based preset index
                                        // and width. It has no machine field, so every instance
                                        // applies it. For example, 'MMouw2,1920' sets
                                        // MONITORING_PRESET_WIDTH_FB[3] to 1920.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "MMouw" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 367;
                                            TRASH  .UpdateValue ( Functions.Remove ( "MMouw" , STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 368;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 369;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 370;
                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 371;
                                            MONITORING_PRESET_WIDTH_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( DATA2 ) ; 
                                            __context__.SourceCodeLine = 372;
                                            // Availability needs both dimensions above 0, so it
                                            // becomes 1 only when the second of the MMouw and
                                            // MMouh replies for a preset arrives, and it drops
                                            // back to 0 if either one is reported as 0.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_WIDTH_FB[ (DATA1 + 1) ] .Value > 0 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_HEIGHT_FB[ (DATA1 + 1) ] .Value > 0 )) ) ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 373;
                                                MONITORING_PRESET_AVAILABLE_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( 1 ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 375;
                                                MONITORING_PRESET_AVAILABLE_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 377;
                                            // Preset height reply, the counterpart of MMouw. It
                                            // writes MONITORING_PRESET_HEIGHT_FB at the shifted
                                            // index and re-evaluates availability with the same
                                            // rule.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "MMouh" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 379;
                                                TRASH  .UpdateValue ( Functions.Remove ( "MMouh" , STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 380;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 381;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 382;
                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 383;
                                                MONITORING_PRESET_HEIGHT_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( DATA2 ) ; 
                                                __context__.SourceCodeLine = 384;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_WIDTH_FB[ (DATA1 + 1) ] .Value > 0 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_HEIGHT_FB[ (DATA1 + 1) ] .Value > 0 )) ) ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 385;
                                                    MONITORING_PRESET_AVAILABLE_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 387;
                                                    MONITORING_PRESET_AVAILABLE_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 389;
                                                // Preset widget-count reply with two fields: 0-based
                                                // preset index and value, written to
                                                // MONITORING_PRESET_MAX_WIDGET_FB at index + 1 with
                                                // no machine check.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "MMmax" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 391;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "MMmax" , STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 392;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 393;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 394;
                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 395;
                                                    MONITORING_PRESET_MAX_WIDGET_FB [ (int)( (DATA1 + 1) )] .Value = (ushort) ( DATA2 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 397;
                                                    // Preset load reply with four fields: preset index,
                                                    // machine, a third field that is cut into TRASH and
                                                    // discarded, and the loading state. The machine
                                                    // check uses the second field. For example,
                                                    // 'MMloa2,5,0,1' with NUM_MACHINE 5 sets
                                                    // MONITORING_PRESET_FB to 3 and
                                                    // MONITORING_PRESET_LOADING_FB to 1.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "MMloa" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 399;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "MMloa" , STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 400;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 401;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 402;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 403;
                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 404;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 405;
                                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 406;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == NUM_MACHINE.Value ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 408;
                                                            MONITORING_PRESET_FB . Value = (ushort) ( (DATA1 + 1) ) ; 
                                                            __context__.SourceCodeLine = 409;
                                                            MONITORING_PRESET_LOADING_FB . Value = (ushort) ( DATA3 ) ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 412;
                                                        // Full-screen state reply with two fields: machine
                                                        // and state. MOSAIC_SCREEN_FB is set to the logical
                                                        // inverse of FULL_SCREEN_FB, so a state of 1 gives
                                                        // full screen 1 and mosaic 0, and a state of 0 gives
                                                        // the opposite.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "MLfen" , STRING_TO_PARSE ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 414;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "MLfen" , STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 415;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 416;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 417;
                                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 418;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 420;
                                                                FULL_SCREEN_FB . Value = (ushort) ( DATA2 ) ; 
                                                                __context__.SourceCodeLine = 421;
                                                                MOSAIC_SCREEN_FB . Value = (ushort) ( Functions.Not( FULL_SCREEN_FB .Value ) ) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 424;
                                                            // Reply with two fields, machine and state. The
                                                            // state is copied as-is into the only element of
                                                            // MONITORING_HDCP_STATE_FB.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "MOihc" , STRING_TO_PARSE ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 426;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "MOihc" , STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 427;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 428;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 429;
                                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 430;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == NUM_MACHINE.Value ))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 431;
                                                                    MONITORING_HDCP_STATE_FB [ 1] . Value = (ushort) ( DATA2 ) ; 
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 251;
            } 
        
        __context__.SourceCodeLine = 434;
        // Cleared once the buffer holds no complete line, so the next FROM_LIVECORE change starts
        // a new pass.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
        
        }
        
    /// <summary>
    /// Initialises the module. It marks the module busy, computes the scaling steps, then sends
    /// queries for full-screen state, full-screen source, HDCP state, eight presets and twelve
    /// widgets, pausing between writes. Only after all of that does it pulse
    /// NEXT_MODULE_REFRESH_OS, clear REFRESH_IN_PROGRESS_FB and set MODULE_READY. The replies
    /// themselves are handled asynchronously by TRAITE_RX.
    /// </summary>
    object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 441;
            // Cleared first so that the command handlers refuse input while the query burst is
            // running, including when a refresh is pushed again on a module that is already ready.
            MODULE_READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 442;
            REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 443;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring initializing"  ) ; 
            __context__.SourceCodeLine = 445;
            // MONITOR_WIDTH and MONITOR_HEIGHT must be nonzero because they are divisors here.
            // With a width of 1920, 6553500 / 1920 = 3413 after integer division. The rescale
            // callback and WIDGET_WIDTH_SET_OnChange_7 both depend on this value.
            WIDGET_WIDTH_STEP = (uint) ( (6553500 / MONITOR_WIDTH.Value) ) ; 
            __context__.SourceCodeLine = 446;
            WIDGET_HEIGHT_STEP = (uint) ( (6553500 / MONITOR_HEIGHT.Value) ) ; 
            __context__.SourceCodeLine = 447;
            // Position steps use 3276700 instead of 6553500, about half the size step. With 1920
            // pixels this gives 1706, which converts offset-corrected raw positions to pixels.
            WIDGET_H_POS_STEP = (uint) ( (3276700 / MONITOR_WIDTH.Value) ) ; 
            __context__.SourceCodeLine = 448;
            WIDGET_V_POS_STEP = (uint) ( (3276700 / MONITOR_HEIGHT.Value) ) ; 
            __context__.SourceCodeLine = 450;
            // Reports the configured monitor size on the two single-element outputs.
            FULL_SCREN_WIDTH_FB [ 1] . Value = (ushort) ( MONITOR_WIDTH.Value ) ; 
            __context__.SourceCodeLine = 451;
            FULL_SCREN_HEIGHT_FB [ 1] . Value = (ushort) ( MONITOR_HEIGHT.Value ) ; 
            __context__.SourceCodeLine = 453;
            // Each query is '<NUM_MACHINE>,<keyword>' ended by a line feed (Chr(10)), while
            // replies are split on CRLF. With NUM_MACHINE 5 the first query is '5,MLfen'. The
            // Delay(10) calls between writes pause for a tenth of a second each.
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",MLfen" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 454;
            Functions.Delay (  ( int ) ( 10 ) ) ; 
            __context__.SourceCodeLine = 455;
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",MLfes" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 456;
            Functions.Delay (  ( int ) ( 10 ) ) ; 
            __context__.SourceCodeLine = 457;
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",MOihc" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 458;
            Functions.Delay (  ( int ) ( 10 ) ) ; 
            __context__.SourceCodeLine = 460;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( 7 ) ;
            int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
            // Covers presets 0 through 7 (eight passes), sending all three queries in one write.
            // These queries put the preset index where the others put the machine number, matching
            // the MMouw, MMouh and MMmax branches, which have no machine field.
            for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 462;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MMouw" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MMouh" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MMmax" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 463;
                Functions.Delay (  ( int ) ( 1 ) ) ; 
                __context__.SourceCodeLine = 460;
                } 
            
            __context__.SourceCodeLine = 466;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort)( 11 ) ;
            int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
            // Covers widgets 0 through 11. The device's widget numbers are 0-based, and TRAITE_RX
            // shifts replies to outputs 1 to 12.
            for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                { 
                __context__.SourceCodeLine = 468;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLces" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 469;
                // The source and four geometry queries for a widget go out in one write. Their
                // replies set raw values and keep restarting the rescale wait.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsh" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcph" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcpv" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 473;
                Functions.Delay (  ( int ) ( 5 ) ) ; 
                __context__.SourceCodeLine = 474;
                // The enable query is sent after a Delay(5) pause that follows the geometry
                // queries.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcen" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 475;
                Functions.Delay (  ( int ) ( 1 ) ) ; 
                __context__.SourceCodeLine = 466;
                } 
            
            __context__.SourceCodeLine = 478;
            // Posted once every query has been written. Replies may still be arriving and are
            // handled by TRAITE_RX independently.
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring initialized"  ) ; 
            __context__.SourceCodeLine = 479;
            Functions.Delay (  ( int ) ( 100 ) ) ; 
            __context__.SourceCodeLine = 480;
            // A one-unit pulse sent after a further pause, while REFRESH_IN_PROGRESS_FB is still
            // 1. Anything wired to NEXT_MODULE_REFRESH_OS sees the pulse before this module
            // reports that it is ready.
            Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
            __context__.SourceCodeLine = 481;
            Functions.Delay (  ( int ) ( 10 ) ) ; 
            __context__.SourceCodeLine = 482;
            REFRESH_IN_PROGRESS_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 483;
            // Set last, so the command handlers accept input only after the whole query sequence
            // has been sent.
            MODULE_READY = (ushort) ( 1 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Requests full-screen mode with '&lt;N&gt;,0MLupd', '&lt;N&gt;,1MLfen' and '&lt;N&gt;,1MLupd'
    /// in one write, then queries MLfes after a pause. The handler never writes FULL_SCREEN_FB or
    /// MOSAIC_SCREEN_FB itself; those change only when TRAITE_RX parses an MLfen line.
    /// </summary>
    object FULL_SCREEN_PB_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 488;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 490;
                // In set commands the value comes directly before the keyword ('1MLfen'), while
                // queries have no value ('5,MLfen'). The change is framed by 0MLupd and 1MLupd.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLfen" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 491;
                Functions.Delay (  ( int ) ( 5 ) ) ; 
                __context__.SourceCodeLine = 492;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",MLfes" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Requests mosaic mode with 0MLfen in the same 0MLupd/1MLupd framing. It then queries source,
    /// geometry and enable for widgets 0 through 11 so that all widget feedback is rebuilt from the
    /// device's replies.
    /// </summary>
    object MOSAIC_SCREEN_PB_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
             // The loop bounds are declared before the readiness check, but the loop runs only
             // when MODULE_READY is 1.
             ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
             ushort __FN_FOREND_VAL__1 = (ushort)( 11 ) ;
             int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
             
            __context__.SourceCodeLine = 498;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 500;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLfen" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 501;
                Functions.Delay (  ( int ) ( 5 ) ) ; 
                __context__.SourceCodeLine = 502;
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 504;
                    // Sends the same five per-widget queries as the refresh, in one write, with
                    // the source query last.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsh" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcph" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcpv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLces" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 509;
                    Functions.Delay (  ( int ) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 510;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcen" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 511;
                    Functions.Delay (  ( int ) ( 1 ) ) ; 
                    __context__.SourceCodeLine = 502;
                    } 
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Toggles one widget's visibility. It reads which of the twelve inputs fired, sends 1MLcen if
    /// that widget's show/hide feedback is 0 and 0MLcen otherwise, framed by 0MLupd and 1MLupd.
    /// </summary>
    object WIDGET_SHOW_HIDE_TOGGLE_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 518;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 520;
                // Gives the 1-based position (1 to 12) of the input that fired. It is sent as
                // ASKED_WIDGET - 1 to match the device's 0-based widget numbers. For example,
                // toggle 3 with NUM_MACHINE 5 and feedback 0 sends '5,2,1MLcen'.
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 521;
                // The direction comes from WIDGET_SHOW_HIDE_FB, which only the MLcen branch of
                // TRAITE_RX writes. The toggle therefore follows the last state reported for this
                // machine.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIDGET_SHOW_HIDE_FB[ ASKED_WIDGET ] .Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 522;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + "1MLcen" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 524;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + "0MLcen" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 527;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Loads a preset numbered 1 to 8 if its availability feedback is 1. After a pause it
    /// re-queries every widget, because the widget geometry feedback is rebuilt only from replies.
    /// </summary>
    object MONITORING_PRESET_SET_OnChange_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 533;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 535;
                // The range check and the availability lookup are joined by C#'s short-circuit &&,
                // so an input outside 1 to 8 never indexes the 8-element feedback array and falls
                // through to the "Asked preset not available" message.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_SET  .UshortValue >= 1 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_SET  .UshortValue <= 8 )) ) )) ) && (Functions.TestForTrue ( Functions.BoolToInt( MONITORING_PRESET_AVAILABLE_FB[ MONITORING_PRESET_SET  .UshortValue ] .Value == 1 )) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 537;
                    // The preset index goes first, 0-based, then the machine, then 1MMloa. For
                    // example, preset 3 with NUM_MACHINE 5 sends '3-1' as '2,5,1MMloa', matching
                    // the field order parsed in the MMloa branch.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( (MONITORING_PRESET_SET  .UshortValue - 1) ) ) + "," + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MMloa" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 538;
                    Functions.Delay (  ( int ) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 539;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)( 11 ) ;
                    int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                    // Loops over widgets 0 through 11 with the same five queries and the separate
                    // MLcen query used by the refresh and mosaic handlers.
                    for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 541;
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsh" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcsv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcph" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcpv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLces" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 546;
                        Functions.Delay (  ( int ) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 547;
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( REFRESH_ALL_COUNT ) ) + ",MLcen" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 548;
                        Functions.Delay (  ( int ) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 539;
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 552;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked preset not available"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 555;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Selects the full-screen source. Values 1 to 56 are sent 0-based, and anything else posts
    /// "Asked source not available".
    /// </summary>
    object FULL_SCREEN_SOURCE_SET_OnChange_5 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 560;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 562;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( FULL_SCREEN_SOURCE_SET  .UshortValue >= 1 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( FULL_SCREEN_SOURCE_SET  .UshortValue <= 56 )) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 563;
                    // No comma separates the source from the keyword. For example, source 3 with
                    // NUM_MACHINE 5 sends '5,0MLupd', '5,2MLfes' and '5,1MLupd'.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (FULL_SCREEN_SOURCE_SET  .UshortValue - 1) ) ) + "MLfes" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 565;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked source not available"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 568;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Selects a widget's source. The input's array position gives the widget, and both numbers are
    /// sent 0-based. Values outside 1 to 56 post "Asked source not available".
    /// </summary>
    object WIDGET_SOURCE_SET_OnChange_6 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 573;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 575;
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 576;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( WIDGET_SOURCE_SET[ ASKED_WIDGET ] .UshortValue >= 1 )) ) && (Functions.TestForTrue ( Functions.BoolToInt( WIDGET_SOURCE_SET[ ASKED_WIDGET ] .UshortValue <= 56 )) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 577;
                    // For example, widget 4 set to source 10 with NUM_MACHINE 5 sends '5,3,9MLces'
                    // between the 0MLupd and 1MLupd lines.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + Functions.ItoA (  ( int ) ( (WIDGET_SOURCE_SET[ ASKED_WIDGET ] .UshortValue - 1) ) ) + "MLces" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 579;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked source not available"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 582;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Converts a requested widget width in pixels to raw units and sends it with MLcsh. There is
    /// no range check. The feedback does not change here; it follows the MLcsh reply and the
    /// rescale.
    /// </summary>
    object WIDGET_WIDTH_SET_OnChange_7 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 587;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 589;
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 590;
                // This is the inverse of the rescale formula. With step 3413, 960 pixels gives 960
                // × 3413 / 100 = 32764. Converted back, 3276400 / 3413 = 959, so integer
                // truncation can lose a pixel on the round trip.
                WIDGET_CALC_SET = (uint) ( ((WIDGET_WIDTH_SET[ ASKED_WIDGET ] .UintValue * WIDGET_WIDTH_STEP) / 100) ) ; 
                __context__.SourceCodeLine = 591;
                // Only the low word of the raw value is sent. For widget 1 with NUM_MACHINE 5 the
                // middle line is '5,0,32764MLcsh'.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + Functions.ItoA (  ( int ) ( Functions.LowWord( (uint)( WIDGET_CALC_SET ) ) ) ) + "MLcsh" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 594;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Converts a requested widget height in pixels to raw units with WIDGET_HEIGHT_STEP and sends
    /// it with MLcsv, in the same framing as the width handler.
    /// </summary>
    object WIDGET_HEIGHT_SET_OnChange_8 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 598;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 600;
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 601;
                // With MONITOR_HEIGHT 1080 the step is 6068, so a height of 540 gives 540 × 6068 /
                // 100 = 32767.
                WIDGET_CALC_SET = (uint) ( ((WIDGET_HEIGHT_SET[ ASKED_WIDGET ] .UintValue * WIDGET_HEIGHT_STEP) / 100) ) ; 
                __context__.SourceCodeLine = 602;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + Functions.ItoA (  ( int ) ( Functions.LowWord( (uint)( WIDGET_CALC_SET ) ) ) ) + "MLcsv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 605;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Converts a requested horizontal position in pixels to raw units and sends it with MLcph. The
    /// 32768 offset is added back here, mirroring the subtraction in the rescale callback.
    /// </summary>
    object WIDGET_H_POS_SET_OnChange_9 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 609;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 611;
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 612;
                // With step 1706, 960 pixels gives 960 × 1706 / 100 = 16377, plus 32768 = 49145. A
                // position of 0 maps to raw 32768.
                WIDGET_CALC_SET = (uint) ( (((WIDGET_H_POS_SET[ ASKED_WIDGET ] .UintValue * WIDGET_H_POS_STEP) / 100) + 32768) ) ; 
                __context__.SourceCodeLine = 613;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + Functions.ItoA (  ( int ) ( Functions.LowWord( (uint)( WIDGET_CALC_SET ) ) ) ) + "MLcph" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 616;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Converts a requested vertical position in pixels to raw units with WIDGET_V_POS_STEP plus
    /// the 32768 offset and sends it with MLcpv.
    /// </summary>
    object WIDGET_V_POS_SET_OnChange_10 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 620;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 622;
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 623;
                // With MONITOR_HEIGHT 1080 the step is 3033, so 540 pixels gives 540 × 3033 / 100
                // = 16378, plus 32768 = 49146.
                WIDGET_CALC_SET = (uint) ( (((WIDGET_V_POS_SET[ ASKED_WIDGET ] .UintValue * WIDGET_V_POS_STEP) / 100) + 32768) ) ; 
                __context__.SourceCodeLine = 624;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",0MLupd" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + "," + Functions.ItoA (  ( int ) ( (ASKED_WIDGET - 1) ) ) + "," + Functions.ItoA (  ( int ) ( Functions.LowWord( (uint)( WIDGET_CALC_SET ) ) ) ) + "MLcpv" + Functions.Chr (  ( int ) ( 10 ) ) + Functions.ItoA (  ( int ) ( NUM_MACHINE.Value ) ) + ",1MLupd" + Functions.Chr (  ( int ) ( 10 ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 627;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    /// <summary>
    /// Runs on every change of the reply buffer. It starts TRAITE_RX only when no pass is already
    /// running; a running pass picks up the new data through its own loop.
    /// </summary>
    object FROM_LIVECORE_OnChange_11 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 633;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 634;
                TRAITE_RX (  __context__  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
    
    /// <summary>
    /// Builds the per-widget arrays and the working strings, then creates and registers every
    /// signal under its index constant. After that it binds the wait delegate and attaches the
    /// event handlers. Handlers are attached last, so every array they index already exists.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this ); 
        
        // Thirteen slots for twelve widgets, so the 1-based widget numbers parsed from replies
        // index the arrays directly.
        MEM_WIDGET_ENABLE  = new ushort[ 13 ];
        MEM_WIDGET_WIDTH  = new ushort[ 13 ];
        MEM_WIDGET_HEIGHT  = new ushort[ 13 ];
        MEM_WIDGET_H_POS  = new ushort[ 13 ];
        MEM_WIDGET_V_POS  = new ushort[ 13 ];
        MEM_WIDGET_WIDTH_BRUT  = new uint[ 13 ];
        MEM_WIDGET_HEIGHT_BRUT  = new uint[ 13 ];
        MEM_WIDGET_H_POS_BRUT  = new uint[ 13 ];
        MEM_WIDGET_V_POS_BRUT  = new uint[ 13 ];
        // Capacities in characters: a reply line is parsed in a 50-character string, and removed
        // prefixes go into one of 1000.
        REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 250, this );
        STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        TRASH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1000, this );
        
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        FULL_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( FULL_SCREEN_PB__DigitalInput__, FULL_SCREEN_PB );
        
        MOSAIC_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( MOSAIC_SCREEN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( MOSAIC_SCREEN_PB__DigitalInput__, MOSAIC_SCREEN_PB );
        
        // Twelve elements, each registered at 3 + i. The constructor's second index argument is
        // the array's base, which all twelve elements share.
        WIDGET_SHOW_HIDE_TOGGLE = new InOutArray<DigitalInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_SHOW_HIDE_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WIDGET_SHOW_HIDE_TOGGLE__DigitalInput__ + i, WIDGET_SHOW_HIDE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( WIDGET_SHOW_HIDE_TOGGLE__DigitalInput__ + i, WIDGET_SHOW_HIDE_TOGGLE[i+1] );
        }
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        FULL_SCREEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FULL_SCREEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FULL_SCREEN_FB__DigitalOutput__, FULL_SCREEN_FB );
        
        MOSAIC_SCREEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MOSAIC_SCREEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOSAIC_SCREEN_FB__DigitalOutput__, MOSAIC_SCREEN_FB );
        
        MONITORING_PRESET_LOADING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_PRESET_LOADING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MONITORING_PRESET_LOADING_FB__DigitalOutput__, MONITORING_PRESET_LOADING_FB );
        
        // Eight availability flags at indices 5 to 12, read by MONITORING_PRESET_SET_OnChange_4 as
        // elements 1 to 8.
        MONITORING_PRESET_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ + i, MONITORING_PRESET_AVAILABLE_FB[i+1] );
        }
        
        MONITORING_HDCP_STATE_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MONITORING_HDCP_STATE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_HDCP_STATE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MONITORING_HDCP_STATE_FB__DigitalOutput__ + i, MONITORING_HDCP_STATE_FB[i+1] );
        }
        
        WIDGET_SHOW_HIDE_FB = new InOutArray<DigitalOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_SHOW_HIDE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WIDGET_SHOW_HIDE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( WIDGET_SHOW_HIDE_FB__DigitalOutput__ + i, WIDGET_SHOW_HIDE_FB[i+1] );
        }
        
        MONITORING_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( MONITORING_PRESET_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MONITORING_PRESET_SET__AnalogSerialInput__, MONITORING_PRESET_SET );
        
        FULL_SCREEN_SOURCE_SET = new Crestron.Logos.SplusObjects.AnalogInput( FULL_SCREEN_SOURCE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( FULL_SCREEN_SOURCE_SET__AnalogSerialInput__, FULL_SCREEN_SOURCE_SET );
        
        WIDGET_SOURCE_SET = new InOutArray<AnalogInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_SOURCE_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET[i+1] );
        }
        
        WIDGET_WIDTH_SET = new InOutArray<AnalogInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_WIDTH_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_WIDTH_SET__AnalogSerialInput__ + i, WIDGET_WIDTH_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_WIDTH_SET__AnalogSerialInput__ + i, WIDGET_WIDTH_SET[i+1] );
        }
        
        WIDGET_HEIGHT_SET = new InOutArray<AnalogInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_HEIGHT_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_HEIGHT_SET__AnalogSerialInput__ + i, WIDGET_HEIGHT_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_HEIGHT_SET__AnalogSerialInput__ + i, WIDGET_HEIGHT_SET[i+1] );
        }
        
        WIDGET_H_POS_SET = new InOutArray<AnalogInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_H_POS_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_H_POS_SET__AnalogSerialInput__ + i, WIDGET_H_POS_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_H_POS_SET__AnalogSerialInput__ + i, WIDGET_H_POS_SET[i+1] );
        }
        
        WIDGET_V_POS_SET = new InOutArray<AnalogInput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_V_POS_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_V_POS_SET__AnalogSerialInput__ + i, WIDGET_V_POS_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_V_POS_SET__AnalogSerialInput__ + i, WIDGET_V_POS_SET[i+1] );
        }
        
        MONITORING_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MONITORING_PRESET_FB__AnalogSerialOutput__, MONITORING_PRESET_FB );
        
        FULL_SCREEN_SOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__, FULL_SCREEN_SOURCE_FB );
        
        WIDGET_SOURCE_FB = new InOutArray<AnalogOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_SOURCE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, WIDGET_SOURCE_FB[i+1] );
        }
        
        MONITORING_PRESET_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_WIDTH_FB[i+1] );
        }
        
        MONITORING_PRESET_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_HEIGHT_FB[i+1] );
        }
        
        MONITORING_PRESET_MAX_WIDGET_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_MAX_WIDGET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_MAX_WIDGET_FB[i+1] );
        }
        
        WIDGET_WIDTH_FB = new InOutArray<AnalogOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_WIDTH_FB__AnalogSerialOutput__ + i, WIDGET_WIDTH_FB[i+1] );
        }
        
        WIDGET_HEIGHT_FB = new InOutArray<AnalogOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_HEIGHT_FB__AnalogSerialOutput__ + i, WIDGET_HEIGHT_FB[i+1] );
        }
        
        WIDGET_H_POS_FB = new InOutArray<AnalogOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_H_POS_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_H_POS_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_H_POS_FB__AnalogSerialOutput__ + i, WIDGET_H_POS_FB[i+1] );
        }
        
        WIDGET_V_POS_FB = new InOutArray<AnalogOutput>( MONITOR_HEIGHT__Parameter__, this );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
        {
            WIDGET_V_POS_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_V_POS_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_V_POS_FB__AnalogSerialOutput__ + i, WIDGET_V_POS_FB[i+1] );
        }
        
        FULL_SCREN_WIDTH_FB = new InOutArray<AnalogOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            FULL_SCREN_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( FULL_SCREN_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( FULL_SCREN_WIDTH_FB__AnalogSerialOutput__ + i, FULL_SCREN_WIDTH_FB[i+1] );
        }
        
        FULL_SCREN_HEIGHT_FB = new InOutArray<AnalogOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            FULL_SCREN_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( FULL_SCREN_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( FULL_SCREN_HEIGHT_FB__AnalogSerialOutput__ + i, FULL_SCREN_HEIGHT_FB[i+1] );
        }
        
        MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MESSAGE_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
        }
        
        TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            TO_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
        }
        
        FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The reply buffer holds up to 1000 characters. TRAITE_RX removes a line from it only
            // once the line's CRLF has arrived.
            FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 1000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        NUM_MACHINE = new UShortParameter( NUM_MACHINE__Parameter__, this );
        m_ParameterList.Add( NUM_MACHINE__Parameter__, NUM_MACHINE );
        
        MONITOR_WIDTH = new UShortParameter( MONITOR_WIDTH__Parameter__, this );
        m_ParameterList.Add( MONITOR_WIDTH__Parameter__, MONITOR_WIDTH );
        
        MONITOR_HEIGHT = new UShortParameter( MONITOR_HEIGHT__Parameter__, this );
        m_ParameterList.Add( MONITOR_HEIGHT__Parameter__, MONITOR_HEIGHT );
        
        
        // Binds the callback that TRAITE_WIDGETS passes to CreateWait each time it schedules a
        // rescale.
        TRAITE_WIDGETS_TIME_Callback = new WaitFunction( TRAITE_WIDGETS_TIME_CallbackFn );
        
        
        // Each push input gets its own handler. The false argument is passed to every wrapper the
        // same way.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        FULL_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_PB_OnPush_1, false ) );
        MOSAIC_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( MOSAIC_SCREEN_PB_OnPush_2, false ) );
        // All twelve toggle elements share one handler, which tells them apart through
        // GetLastModifiedArrayIndex. The analog arrays below follow the same pattern.
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_SHOW_HIDE_TOGGLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( WIDGET_SHOW_HIDE_TOGGLE_OnPush_3, false ) );
            
        MONITORING_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( MONITORING_PRESET_SET_OnChange_4, false ) );
        FULL_SCREEN_SOURCE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( FULL_SCREEN_SOURCE_SET_OnChange_5, false ) );
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_SOURCE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_SOURCE_SET_OnChange_6, false ) );
            
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_WIDTH_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_WIDTH_SET_OnChange_7, false ) );
            
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_HEIGHT_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_HEIGHT_SET_OnChange_8, false ) );
            
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_H_POS_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_H_POS_SET_OnChange_9, false ) );
            
        for( uint i = 0; i < MONITOR_HEIGHT__Parameter__; i++ )
            WIDGET_V_POS_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_V_POS_SET_OnChange_10, false ) );
            
        // FROM_LIVECORE reacts to serial changes. Its handler starts the parser only when no parse
        // is already in progress.
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_11, false ) );
            
        // The NVRAM structure declares no fields, so its attribute list is built from an empty
        // type before the base NVRAM property is pointed at it.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to SplusObject. All
    /// signal setup happens later, in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_LIVECORE_MONITORING_PL_V3_01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, in the same integer-truth style as the
    /// wrappers above.
    /// </summary>
    public int IsNull ( object obj )
    { return ( (obj == null) ? 1 : 0 ) ; }
    
    /// <summary>
    /// Declares an empty non-volatile structure. No values of this module are kept in it.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
}
}

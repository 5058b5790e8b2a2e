/*
 * Controls a device over a line-based text link, sending commands out on TO_LIVECORE and reading
 * replies from FROM_LIVECORE, then publishing what it learns on digital, analog and string
 * outputs. INIT_MODULE runs a fixed series of queries with delays between them and raises
 * REFRESH_IN_PROGRESS_FB while it runs. It sets MODULE_READY only if LICENCE_VALIDITY_FB is high
 * at the end, and the two toggle handlers do nothing but report an error until that flag is 1.
 * Each push handler sends one short command line. FROM_LIVECORE_OnChange_12 hands the buffer to
 * TRAITE_RX, which matches each CR LF line against a fixed chain of keywords and updates shared
 * state such as screen flags and output names. LogosSplusInitialize builds the signals and binds
 * the handlers, and FunctionMain clears the name memories before any event arrives.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_GENERAL_PL_V3_01
{
    /// <summary>
    /// Every piece of module state is an instance field shared by all handlers. Signal arrays are
    /// InOutArrays indexed from 1, and the plain arrays have 9 elements so they can be indexed 1 to
    /// 8 directly. The loops shown here never use element 0.
    /// </summary>
    public class UserModuleClass_LIVECORE_GENERAL_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Because it is static, one instance is shared by every instance of this class rather than
        /// each module having its own.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// A push runs INIT_MODULE directly. It checks neither REFRESH_IN_PROGRESS_FB nor
        /// MODULE_READY first.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// INIT_MODULE reads this as a level to decide MODULE_READY. Its rising edge also starts
        /// LICENCE_VALIDITY_FB_OnPush_1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput LICENCE_VALIDITY_FB;
        Crestron.Logos.SplusObjects.DigitalInput TYPE_RQ_PB;
        Crestron.Logos.SplusObjects.DigitalInput CMD_SET_VER_RQ_PB;
        Crestron.Logos.SplusObjects.DigitalInput UPDATER_VER_RQ_PB;
        Crestron.Logos.SplusObjects.DigitalInput CONTROLERS_COUNT_RQ_PB;
        Crestron.Logos.SplusObjects.DigitalInput SHUTDOWN_PB;
        Crestron.Logos.SplusObjects.DigitalInput SLEEP_PB;
        Crestron.Logos.SplusObjects.DigitalInput REBOOT_PB;
        Crestron.Logos.SplusObjects.DigitalInput AUTO_SCREEN_LIST_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput LIST_TAKE_PB;
        /// <summary>
        /// Goes high at the start of INIT_MODULE and low only after its final 100-tick wait.
        /// LICENCE_VALIDITY_FB_OnPush_1 polls it so it does not begin its own work while a run is
        /// in progress.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed for one tick in exactly two places: at the end of an initialization that found a
        /// valid licence, and on a licence push when MODULE_READY is already 1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Pulsed for 5 ticks by the PCdgs branch of TRAITE_RX when the status reply returns to 255
        /// after having dropped below it once the machine was first seen ready.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_ALL_BY_MACHINE_STATUS_OS;
        /// <summary>
        /// Eight outputs indexed from 1. Each is written from an OUihc reply, whose zero-based
        /// index the parser shifts up by one.
        /// </summary>
        InOutArray<DigitalOutput> OUTPUT_HDCP_STATE_FB;
        /// <summary>
        /// Eight inputs that share SCREEN_INTO_LIST_TOGGLE_OnPush_11. The handler tells them apart
        /// by the last modified array index, which runs from 1 to 8.
        /// </summary>
        InOutArray<DigitalInput> SCREEN_INTO_LIST_TOGGLE;
        /// <summary>
        /// AUTO_SCREEN_LIST_FB, LIST_TAKE_FB, MESSAGE_TXT, TO_LIVECORE and FROM_LIVECORE are
        /// one-element arrays, and every access in this class uses index 1.
        /// </summary>
        InOutArray<DigitalOutput> AUTO_SCREEN_LIST_FB;
        InOutArray<DigitalOutput> LIST_TAKE_FB;
        /// <summary>
        /// Holds per-screen list membership as last reported by SPscl replies.
        /// SCREEN_INTO_LIST_TOGGLE_OnPush_11 reads it to choose between the 0 and 1 forms of the
        /// SPscl command.
        /// </summary>
        InOutArray<DigitalOutput> SCREEN_INTO_LIST_FB;
        /// <summary>
        /// Holds the raw number from the latest PCdgs reply. The code treats only the value 255
        /// specially: it drives MEM_MACHINE_READY and the status refresh pulse.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput LIVECORE_STATUS_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONTROLERS_COUNT_FB;
        /// <summary>
        /// Counts the entries 1 to 8 of SCREEN_IS_ENABLE_FB that are above zero. GET_SCREEN_NB
        /// recomputes it after every SPise reply.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput NB_SCREEN_AVAILABLE_FB;
        /// <summary>
        /// Only TRAITE_RX writes these four strings. Each keeps its previous value until a matching
        /// reply arrives, and DEVICE_TYPE also keeps it when the reply code has no case.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DEVICE_TYPE__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput CMD_SET_VER__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput UPDATER_VER__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUILD_VER__DOLLAR__;
        /// <summary>
        /// Eight name outputs mirroring MEM_OUTPUT_NAME entries 1 to 8. Each is republished
        /// whenever an LBOut reply changes the stored name.
        /// </summary>
        InOutArray<StringOutput> OUTPUT_NAME_FB;
        /// <summary>
        /// Carries progress and refusal texts, such as the initializing messages and the "not
        /// initialized" text the toggle handlers show.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Every outgoing command line ends in a line feed (Chr 10). Several lines may go out in
        /// one write, as GET_OUTPUT_LABEL and UPDATER_VER_RQ_PB_OnPush_4 do.
        /// </summary>
        InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// Receive buffer of up to 5000 characters. TRAITE_RX removes one CR LF-terminated line at
        /// a time and leaves any incomplete trailing text for a later change event.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        /// <summary>
        /// Set to 1 only at the end of INIT_MODULE when the licence input is 1, and set to 0 when
        /// it is not. The toggle handlers refuse to act while it is 0, and the licence handler uses
        /// it to choose between initializing and only pulsing NEXT_MODULE_REFRESH_OS.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter used by every loop in INIT_MODULE and by FunctionMain. Because it is a
        /// field rather than a local, each loop sets it afresh on entry.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        ushort REFRESH_SCREEN_COUNT = 0;
        /// <summary>
        /// Loop counter for GET_SCREEN_NB. It runs from 1 to 8 to match the usable slots of the
        /// 9-element SCREEN_IS_ENABLE_FB.
        /// </summary>
        ushort SCREEN_COUNT = 0;
        /// <summary>
        /// Holds one batch of 16 label requests. With a one-digit NUM the batch is 10 lines of 10
        /// characters plus 6 lines of 11, 166 characters in all, which fits the 250-character
        /// capacity.
        /// </summary>
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Re-entrancy guard. It is 1 while TRAITE_RX is draining the buffer, so
        /// FROM_LIVECORE_OnChange_12 does not start a second parser that would clash on the shared
        /// scratch fields below.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1 to DATA4 are scratch numbers that every reply branch of TRAITE_RX reuses. No value
        /// carries over from one reply to the next.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        ushort DATA4 = 0;
        /// <summary>
        /// Holds the current reply line, trailing CR LF included. Each branch strips leading pieces
        /// off it with Remove, so what is left is the payload.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the pieces Remove cuts off. Most branches discard it, but some read a field or
        /// the version digits from it before the next Remove overwrites it.
        /// </summary>
        CrestronString TRASH;
        ushort GET_INFOS_COUNT = 0;
        /// <summary>
        /// Character position counter for GET_OUTPUT_LABEL, running from 0 to 15.
        /// </summary>
        ushort GET_LABEL_COUNT = 0;
        /// <summary>
        /// Label text per output, up to 16 characters, built one character per LBOut reply. Indices
        /// 1 to 8 line up with OUTPUT_NAME_FB.
        /// </summary>
        CrestronString[] MEM_OUTPUT_NAME;
        CrestronString[] MEM_SCREEN_NAME;
        /// <summary>
        /// Scratch pieces used when an LBOut reply replaces or truncates a stored name. Each holds
        /// at most 16 characters, like the names they are cut from.
        /// </summary>
        CrestronString LEFT_PART_NAME;
        CrestronString RIGHT_PART_NAME;
        /// <summary>
        /// Enable flag per screen, filled from SPise replies at reply index plus one. GET_SCREEN_NB
        /// counts any value above zero, while the screen toggle handler accepts only exactly 1.
        /// </summary>
        ushort[] SCREEN_IS_ENABLE_FB;
        /// <summary>
        /// Running count that GET_SCREEN_NB builds before publishing it.
        /// </summary>
        ushort SCREEN_NUMBER = 0;
        /// <summary>
        /// Holds the updater version as one decimal-decoded 32-bit number plus its two 16-bit
        /// halves. The BUILD_VER fields below use the same layout for TPbui replies.
        /// </summary>
        uint UPDATER_VER_WORD = 0;
        ushort UPDATER_VER_HIGH = 0;
        ushort UPDATER_VER_LOW = 0;
        uint BUILD_VER_WORD = 0;
        uint VER_WORD_LIMITE_BETA = 0;
        ushort BUILD_VER_HIGH = 0;
        ushort BUILD_VER_LOW = 0;
        /// <summary>
        /// 1-based index of the screen toggle that was just pushed.
        /// </summary>
        ushort ASKED_SCREEN = 0;
        /// <summary>
        /// Latched to 1 by the first status-255 reply after FunctionMain clears it. No other code
        /// shown clears it, so after that it stays 1.
        /// </summary>
        ushort MEM_MACHINE_READY = 0;
        /// <summary>
        /// Armed to 1 when the status falls below 255 after the machine was seen ready. The next
        /// 255 reply consumes it and pulses REFRESH_ALL_BY_MACHINE_STATUS_OS.
        /// </summary>
        ushort NEXT_MACHINE_READY_CALL_REFRESH = 0;
        /// <summary>
        /// Per-output flag that lets LBOut replies at positions 2 and up edit the stored name. A
        /// non-zero character at position 1 sets it; a zero character there clears it.
        /// </summary>
        ushort[] MEM_OUT_NAME_VALIDITY;
        /// <summary>
        /// Digit index for the version decoders, running from 1 (the rightmost digit) to the length
        /// of the digit string.
        /// </summary>
        ushort TRAITE_RX_COUNT = 0;
        /// <summary>
        /// Place value of the digit being added: 1, then 10, 100 and so on, multiplied by ten after
        /// each digit.
        /// </summary>
        uint PUISSANCE = 0;
        /// <summary>
        /// Join numbers for the digital inputs. SCREEN_INTO_LIST_TOGGLE starts at 11, and its 8
        /// members take numbers 11 to 18.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint LICENCE_VALIDITY_FB__DigitalInput__ = 1;
        const uint TYPE_RQ_PB__DigitalInput__ = 2;
        const uint CMD_SET_VER_RQ_PB__DigitalInput__ = 3;
        const uint UPDATER_VER_RQ_PB__DigitalInput__ = 4;
        const uint CONTROLERS_COUNT_RQ_PB__DigitalInput__ = 5;
        const uint SHUTDOWN_PB__DigitalInput__ = 6;
        const uint SLEEP_PB__DigitalInput__ = 7;
        const uint REBOOT_PB__DigitalInput__ = 8;
        const uint AUTO_SCREEN_LIST_TOGGLE__DigitalInput__ = 9;
        const uint LIST_TAKE_PB__DigitalInput__ = 10;
        const uint SCREEN_INTO_LIST_TOGGLE__DigitalInput__ = 11;
        /// <summary>
        /// The receive buffer is the only serial input and takes number 0.
        /// </summary>
        const uint FROM_LIVECORE__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output numbers. Array outputs take consecutive numbers from their base, so
        /// OUTPUT_HDCP_STATE_FB spans 3 to 10 (putting AUTO_SCREEN_LIST_FB at 11) and
        /// SCREEN_INTO_LIST_FB spans 13 to 20.
        /// </summary>
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint REFRESH_ALL_BY_MACHINE_STATUS_OS__DigitalOutput__ = 2;
        const uint OUTPUT_HDCP_STATE_FB__DigitalOutput__ = 3;
        const uint AUTO_SCREEN_LIST_FB__DigitalOutput__ = 11;
        const uint LIST_TAKE_FB__DigitalOutput__ = 12;
        const uint SCREEN_INTO_LIST_FB__DigitalOutput__ = 13;
        /// <summary>
        /// Analog and string outputs share one numbering. 0 to 3 are strings and 4 to 6 analogs,
        /// OUTPUT_NAME_FB spans 7 to 14, and MESSAGE_TXT and TO_LIVECORE follow at 15 and 16.
        /// </summary>
        const uint DEVICE_TYPE__DOLLAR____AnalogSerialOutput__ = 0;
        const uint CMD_SET_VER__DOLLAR____AnalogSerialOutput__ = 1;
        const uint UPDATER_VER__DOLLAR____AnalogSerialOutput__ = 2;
        const uint BUILD_VER__DOLLAR____AnalogSerialOutput__ = 3;
        const uint LIVECORE_STATUS_FB__AnalogSerialOutput__ = 4;
        const uint CONTROLERS_COUNT_FB__AnalogSerialOutput__ = 5;
        const uint NB_SCREEN_AVAILABLE_FB__AnalogSerialOutput__ = 6;
        const uint OUTPUT_NAME_FB__AnalogSerialOutput__ = 7;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 15;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 16;
        
        
        /// <summary>
        /// Asks for all 16 label characters of output NUM in a single write. For NUM 2 it sends
        /// "2,0,LBOut", "2,1,LBOut" through "2,15,LBOut", each ending in a line feed. Each reply
        /// then fills one character through the LBOut branch of TRAITE_RX. INIT_MODULE calls it for
        /// outputs 0 to 7 with 20 ticks between calls.
        /// </summary>
        void GET_OUTPUT_LABEL (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 133;
            // Emptying the buffer first stops lines from a previous call from being resent along
            // with this batch.
            REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 134;
            ushort __FN_FOREND_VAL__1 = (ushort)15;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            // The step is fixed at +1, so the condition reduces to 0 ≤ count ≤ 15: 16 iterations,
            // positions 0 through 15.
            for ( GET_LABEL_COUNT  = 0; (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_LABEL_COUNT  >= 0) && (GET_LABEL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (GET_LABEL_COUNT  <= 0) && (GET_LABEL_COUNT  >= __FN_FOREND_VAL__1) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 136;
                // Appends one request line. The number passed in and the position go out as
                // decimal text, both zero-based.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( (int)( NUM ) ) + "," + Functions.ItoA( (int)( GET_LABEL_COUNT ) ) + ",LBOut" + Functions.Chr( 10 ) + "")  ; 
                __context__.SourceCodeLine = 134;
                } 
            
            __context__.SourceCodeLine = 138;
            // The whole batch goes out as one write rather than 16 separate ones.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Counts the enabled screens among slots 1 to 8 and publishes the count. TRAITE_RX calls
        /// it after each SPise reply, so the output follows the flags. With flags 1,0,1,1,0,0,0,0
        /// the count is 3.
        /// </summary>
        void GET_SCREEN_NB (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 143;
            // Resetting first makes the count come from the current flags only, not add to the
            // previous result.
            SCREEN_NUMBER = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 144;
            ushort __FN_FOREND_VAL__1 = (ushort)8;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            for ( SCREEN_COUNT  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (SCREEN_COUNT  >= 1) && (SCREEN_COUNT  <= __FN_FOREND_VAL__1) ) : ( (SCREEN_COUNT  <= 1) && (SCREEN_COUNT  >= __FN_FOREND_VAL__1) ) ; SCREEN_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 146;
                // Any non-zero flag counts, so a reported value of 2 is counted just like 1.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_IS_ENABLE_FB[ SCREEN_COUNT ] > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 147;
                    SCREEN_NUMBER = (ushort) ( (SCREEN_NUMBER + 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 144;
                } 
            
            __context__.SourceCodeLine = 149;
            NB_SCREEN_AVAILABLE_FB  .Value = (ushort) ( SCREEN_NUMBER ) ; 
            
            }
            
        /// <summary>
        /// Drains every complete line from the receive buffer. Each line is dispatched on the first
        /// keyword it contains, tested in a fixed order, and the results go to outputs and shared
        /// state. A line that matches no keyword is dropped, since it has already been taken out of
        /// the buffer. Text without a closing CR LF stays in the buffer for a later change event.
        /// </summary>
        void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 154;
            // Setting the guard before the loop makes change events that arrive during parsing
            // skip their own call. Their data is still read, because the loop condition checks the
            // buffer again after each line.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 156;
            // Loops as long as a full CR LF pair is present. A buffer ending mid-line stops the
            // loop and keeps the fragment.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000D\u000A" , FROM_LIVECORE [ 1] ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 159;
                // Remove cuts the buffer up to and including the first CR LF and returns that
                // part, so the line keeps its CR LF and the buffer moves on to the next line.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\u000D\u000A" , FROM_LIVECORE [ 1] )  ) ; 
                __context__.SourceCodeLine = 162;
                // Find matches the keyword anywhere in the line, and the first matching branch in
                // this chain wins. A line holding two keywords is handled only by the earlier
                // test.
                if ( Functions.TestForTrue  ( ( Functions.Find( "SPscl" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 164;
                    // Discards everything up to and including the keyword. The remainder should
                    // start with the index field.
                    TRASH  .UpdateValue ( Functions.Remove ( "SPscl" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 165;
                    // Takes the index text up to and including the comma. Atoi reads its digits,
                    // so for a remainder "3,1" DATA1 becomes 3 and the line keeps "1" plus the CR
                    // LF.
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 166;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 167;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 168;
                    // The index on the wire is zero-based and the output array starts at 1, so
                    // index 3 with value 1 sets SCREEN_INTO_LIST_FB[4] to 1.
                    SCREEN_INTO_LIST_FB [ (int)( (DATA1 + 1) )]  .Value = (ushort) ( DATA2 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 170;
                    // The text after the keyword is a numeric code. The switch maps each listed
                    // code to a model string, and any other code leaves DEVICE_TYPE unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "DEV" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 172;
                        TRASH  .UpdateValue ( Functions.Remove ( "DEV" , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 173;
                        // Atoi reads the number from the remainder, trailing CR LF included. For
                        // example 97 selects the first string listed below.
                        switch ( Functions.Atoi( STRING_TO_PARSE ) )
                        
                            { 
                            case 97 : 
                                
                                {
                                __context__.SourceCodeLine = 175;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "NXT1604"  ) ; 
                                break ; 
                                }
                            
                            case 98 : 
                                
                                {
                                __context__.SourceCodeLine = 176;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "SMX12x4"  ) ; 
                                break ; 
                                }
                            
                            case 99 : 
                                
                                {
                                __context__.SourceCodeLine = 177;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC3204"  ) ; 
                                break ; 
                                }
                            
                            case 100 : 
                                
                                {
                                __context__.SourceCodeLine = 178;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC4806"  ) ; 
                                break ; 
                                }
                            
                            case 105 : 
                                
                                {
                                __context__.SourceCodeLine = 179;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "NXT1604-4K"  ) ; 
                                break ; 
                                }
                            
                            case 106 : 
                                
                                {
                                __context__.SourceCodeLine = 180;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "SMX12x4-4K"  ) ; 
                                break ; 
                                }
                            
                            case 107 : 
                                
                                {
                                __context__.SourceCodeLine = 181;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC3204-4K"  ) ; 
                                break ; 
                                }
                            
                            case 108 : 
                                
                                {
                                __context__.SourceCodeLine = 182;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC4806-4K"  ) ; 
                                break ; 
                                }
                            
                            case 112 : 
                                
                                {
                                __context__.SourceCodeLine = 183;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC1602"  ) ; 
                                break ; 
                                }
                            
                            case 113 : 
                                
                                {
                                __context__.SourceCodeLine = 184;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC1602-4K"  ) ; 
                                break ; 
                                }
                            
                            case 114 : 
                                
                                {
                                __context__.SourceCodeLine = 185;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "ASC4806-4K-PL"  ) ; 
                                break ; 
                                }
                            
                            case 116 : 
                                
                                {
                                __context__.SourceCodeLine = 186;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "NXT0802"  ) ; 
                                break ; 
                                }
                            
                            case 117 : 
                                
                                {
                                __context__.SourceCodeLine = 187;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "NXT0802-4K"  ) ; 
                                break ; 
                                }
                            
                            case 118 : 
                                
                                {
                                __context__.SourceCodeLine = 188;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "NXT3204-4K-PL"  ) ; 
                                break ; 
                                }
                            
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 191;
                        // Version text reply. It is searched for without the comma but cut with
                        // the comma included.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "TPver0" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 193;
                            // Drops everything through "TPver0,", leaving the version text
                            // followed by CR LF.
                            TRASH  .UpdateValue ( Functions.Remove ( "TPver0," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 194;
                            // Removing Length-2 characters takes everything except the last two,
                            // so the CR LF is left behind and the output gets the bare text. For
                            // "4.1\r\n" the output becomes "4.1".
                            CMD_SET_VER__DOLLAR__  .UpdateValue ( Functions.Remove ( (Functions.Length( STRING_TO_PARSE ) - 2) , STRING_TO_PARSE )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 196;
                            // Updater version reply. The payload is a decimal number whose 32-bit
                            // value encodes the version fields.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "VEupd0" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 198;
                                // After the prefix, as in the TPver0 branch, the next step moves
                                // all but the trailing CR LF into TRASH, so TRASH holds only the
                                // digits.
                                TRASH  .UpdateValue ( Functions.Remove ( "VEupd0," , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 199;
                                TRASH  .UpdateValue ( Functions.Remove ( (Functions.Length( STRING_TO_PARSE ) - 2) , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 202;
                                // Both accumulators restart for each reply, so an earlier reply's
                                // value cannot leak into this one.
                                UPDATER_VER_WORD = (uint) ( 0 ) ; 
                                __context__.SourceCodeLine = 203;
                                PUISSANCE = (uint) ( 1 ) ; 
                                __context__.SourceCodeLine = 204;
                                ushort __FN_FOREND_VAL__1 = (ushort)Functions.Length( TRASH );
                                ushort __FN_FORSTEP_VAL__1 = (ushort)1;
                                // Walks the digits from right to left. On pass i it reads
                                // character Length-i+1, the rightmost first, and adds its value
                                // times PUISSANCE. A value must fit in ten digits to fit the
                                // 32-bit word.
                                for ( TRAITE_RX_COUNT  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (TRAITE_RX_COUNT  >= 1) && (TRAITE_RX_COUNT  <= __FN_FOREND_VAL__1) ) : ( (TRAITE_RX_COUNT  <= 1) && (TRAITE_RX_COUNT  >= __FN_FOREND_VAL__1) ) ; TRAITE_RX_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                                    { 
                                    __context__.SourceCodeLine = 206;
                                    // Subtracting 48, the code of '0', turns a digit character
                                    // into its value. For "258": 8×1 + 5×10 + 2×100 = 258.
                                    UPDATER_VER_WORD = (uint) ( (UPDATER_VER_WORD + ((Byte( TRASH , (int)( (Functions.Length( TRASH ) - TRAITE_RX_COUNT + 1) ) ) - 48) * PUISSANCE)) ) ; 
                                    __context__.SourceCodeLine = 207;
                                    PUISSANCE = (uint) ( (PUISSANCE * 10) ) ; 
                                    __context__.SourceCodeLine = 204;
                                    } 
                                
                                __context__.SourceCodeLine = 210;
                                // A value above 2^31 has the top bit set and is shown as Beta once
                                // the bit is removed. A value of exactly 2147483648 is not
                                // greater, so it takes the Release branch.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( UPDATER_VER_WORD > 2147483648U ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 212;
                                    // Clearing bit 31 leaves the same field layout as a release
                                    // value. 2164391939 minus 2147483648 gives 16908291.
                                    UPDATER_VER_WORD = (uint) ( (UPDATER_VER_WORD - 2147483648U) ) ; 
                                    __context__.SourceCodeLine = 213;
                                    // High word 0x0102 gives major 1 (its upper byte) and minor 2
                                    // (its lower byte). Low word 3 gives the last field. So
                                    // 16908291 (0x01020003) is shown as "Beta 1.2.3" in this
                                    // branch, or "Release 1.2.3" below.
                                    UPDATER_VER_HIGH = (ushort) ( Functions.HighWord( (uint)( UPDATER_VER_WORD ) ) ) ; 
                                    __context__.SourceCodeLine = 214;
                                    UPDATER_VER_LOW = (ushort) ( Functions.LowWord( (uint)( UPDATER_VER_WORD ) ) ) ; 
                                    __context__.SourceCodeLine = 215;
                                    UPDATER_VER__DOLLAR__  .UpdateValue ( "Beta " + Functions.ItoA( (int)( ((UPDATER_VER_HIGH & 65280) >> 8) ) ) + "." + Functions.ItoA( (int)( (UPDATER_VER_HIGH & 255) ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_LOW ) )  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 219;
                                    UPDATER_VER_HIGH = (ushort) ( Functions.HighWord( (uint)( UPDATER_VER_WORD ) ) ) ; 
                                    __context__.SourceCodeLine = 220;
                                    UPDATER_VER_LOW = (ushort) ( Functions.LowWord( (uint)( UPDATER_VER_WORD ) ) ) ; 
                                    __context__.SourceCodeLine = 221;
                                    // Same split as the Beta branch without clearing a bit. A
                                    // reply of 16908291 gives "Release 1.2.3".
                                    UPDATER_VER__DOLLAR__  .UpdateValue ( "Release " + Functions.ItoA( (int)( ((UPDATER_VER_HIGH & 65280) >> 8) ) ) + "." + Functions.ItoA( (int)( (UPDATER_VER_HIGH & 255) ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_LOW ) )  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 224;
                                // Build version reply. It is decoded exactly like the updater
                                // version above, into the BUILD_VER fields.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "TPbui0" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 226;
                                    TRASH  .UpdateValue ( Functions.Remove ( "TPbui0," , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 227;
                                    TRASH  .UpdateValue ( Functions.Remove ( (Functions.Length( STRING_TO_PARSE ) - 2) , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 229;
                                    BUILD_VER_WORD = (uint) ( 0 ) ; 
                                    __context__.SourceCodeLine = 230;
                                    PUISSANCE = (uint) ( 1 ) ; 
                                    __context__.SourceCodeLine = 231;
                                    ushort __FN_FOREND_VAL__2 = (ushort)Functions.Length( TRASH );
                                    ushort __FN_FORSTEP_VAL__2 = (ushort)1;
                                    for ( TRAITE_RX_COUNT  = 1; (__FN_FORSTEP_VAL__2 > 0)  ? ( (TRAITE_RX_COUNT  >= 1) && (TRAITE_RX_COUNT  <= __FN_FOREND_VAL__2) ) : ( (TRAITE_RX_COUNT  <= 1) && (TRAITE_RX_COUNT  >= __FN_FOREND_VAL__2) ) ; TRAITE_RX_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                                        { 
                                        __context__.SourceCodeLine = 233;
                                        // Same right-to-left decimal accumulation as the updater
                                        // branch, this time into BUILD_VER_WORD.
                                        BUILD_VER_WORD = (uint) ( (BUILD_VER_WORD + ((Byte( TRASH , (int)( (Functions.Length( TRASH ) - TRAITE_RX_COUNT + 1) ) ) - 48) * PUISSANCE)) ) ; 
                                        __context__.SourceCodeLine = 234;
                                        PUISSANCE = (uint) ( (PUISSANCE * 10) ) ; 
                                        __context__.SourceCodeLine = 231;
                                        } 
                                    
                                    __context__.SourceCodeLine = 237;
                                    // Same Beta test on bit 31 as the updater branch.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BUILD_VER_WORD > 2147483648U ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 239;
                                        BUILD_VER_WORD = (uint) ( (BUILD_VER_WORD - 2147483648U) ) ; 
                                        __context__.SourceCodeLine = 240;
                                        BUILD_VER_HIGH = (ushort) ( Functions.HighWord( (uint)( BUILD_VER_WORD ) ) ) ; 
                                        __context__.SourceCodeLine = 241;
                                        BUILD_VER_LOW = (ushort) ( Functions.LowWord( (uint)( BUILD_VER_WORD ) ) ) ; 
                                        __context__.SourceCodeLine = 242;
                                        BUILD_VER__DOLLAR__  .UpdateValue ( "Beta " + Functions.ItoA( (int)( ((BUILD_VER_HIGH & 65280) >> 8) ) ) + "." + Functions.ItoA( (int)( (BUILD_VER_HIGH & 255) ) ) + "." + Functions.ItoA( (int)( BUILD_VER_LOW ) )  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 246;
                                        BUILD_VER_HIGH = (ushort) ( Functions.HighWord( (uint)( BUILD_VER_WORD ) ) ) ; 
                                        __context__.SourceCodeLine = 247;
                                        BUILD_VER_LOW = (ushort) ( Functions.LowWord( (uint)( BUILD_VER_WORD ) ) ) ; 
                                        __context__.SourceCodeLine = 248;
                                        BUILD_VER__DOLLAR__  .UpdateValue ( "Release " + Functions.ItoA( (int)( ((BUILD_VER_HIGH & 65280) >> 8) ) ) + "." + Functions.ItoA( (int)( (BUILD_VER_HIGH & 255) ) ) + "." + Functions.ItoA( (int)( BUILD_VER_LOW ) )  ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 251;
                                    // Screen enable reply: an index, a comma, then the flag value.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "SPise" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 253;
                                        TRASH  .UpdateValue ( Functions.Remove ( "SPise" , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 254;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 255;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 256;
                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 257;
                                        // The zero-based index becomes a 1-based slot, so index 0
                                        // with value 1 sets slot 1.
                                        SCREEN_IS_ENABLE_FB [ (int)( (DATA1 + 1) )] = (ushort) ( DATA2 ) ; 
                                        __context__.SourceCodeLine = 258;
                                        // Recounts at once so NB_SCREEN_AVAILABLE_FB always
                                        // matches the flags just stored.
                                        GET_SCREEN_NB ( __context__ ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 260;
                                        // Label character reply with three comma-separated fields
                                        // after the keyword: output index, character position and
                                        // character code.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "LBOut" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 262;
                                            TRASH  .UpdateValue ( Functions.Remove ( "LBOut" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 263;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 264;
                                            // The output index is zero-based on the wire; adding
                                            // one makes it address MEM_OUTPUT_NAME and
                                            // OUTPUT_NAME_FB directly.
                                            DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 265;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 266;
                                            // The character position becomes 1-based, so position
                                            // 0 is treated as the first character.
                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 267;
                                            // The character code ends at the CR, so this Remove
                                            // takes the last field. For a remainder "2,0,65\r\n"
                                            // the result is DATA1 3, DATA3 1 and DATA4 65.
                                            TRASH  .UpdateValue ( Functions.Remove ( "\u000D" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 268;
                                            DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 269;
                                            // Code 0 marks that the name ends at this position;
                                            // any other code is the character to place there.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA4 == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 271;
                                                // A zero code at the first position means the output
                                                // has no label. The placeholder text is stored, and
                                                // later positions are blocked until a non-zero first
                                                // character arrives.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 273;
                                                    MEM_OUTPUT_NAME [ DATA1]  .UpdateValue ( "No label"  ) ; 
                                                    __context__.SourceCodeLine = 274;
                                                    OUTPUT_NAME_FB [ (int)( DATA1 )]  .UpdateValue ( MEM_OUTPUT_NAME [ DATA1]  ) ; 
                                                    __context__.SourceCodeLine = 275;
                                                    MEM_OUT_NAME_VALIDITY [ DATA1] = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 279;
                                                    // A zero code past the first position truncates the
                                                    // name, but only if the first character arrived.
                                                    // Without it the reply is ignored.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MEM_OUT_NAME_VALIDITY[ DATA1 ] == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 281;
                                                        // Keeps the characters before this position and
                                                        // appends a CR. With "AB" and a zero code at
                                                        // position 2, the name becomes "A" followed by CR.
                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_OUTPUT_NAME [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                        __context__.SourceCodeLine = 282;
                                                        MEM_OUTPUT_NAME [ DATA1]  .UpdateValue ( LEFT_PART_NAME + "\u000D"  ) ; 
                                                        __context__.SourceCodeLine = 283;
                                                        OUTPUT_NAME_FB [ (int)( DATA1 )]  .UpdateValue ( MEM_OUTPUT_NAME [ DATA1]  ) ; 
                                                        } 
                                                    
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 289;
                                                // The first character always starts a fresh
                                                // one-character name. This drops any longer name
                                                // left from an earlier refresh and re-enables later
                                                // positions.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 291;
                                                    // Chr turns the code into its character, so code 65
                                                    // stores "A" as the whole name.
                                                    MEM_OUTPUT_NAME [ DATA1]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                    __context__.SourceCodeLine = 292;
                                                    OUTPUT_NAME_FB [ (int)( DATA1 )]  .UpdateValue ( MEM_OUTPUT_NAME [ DATA1]  ) ; 
                                                    __context__.SourceCodeLine = 293;
                                                    MEM_OUT_NAME_VALIDITY [ DATA1] = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 297;
                                                    // Later characters are applied only after a valid
                                                    // first character. A reply arriving before it, or
                                                    // after a zero first code, is dropped.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MEM_OUT_NAME_VALIDITY[ DATA1 ] == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 299;
                                                        // The stored name is spliced around this position:
                                                        // the part before it, the new character, and up to
                                                        // 16 characters after it.
                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_OUTPUT_NAME [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                        __context__.SourceCodeLine = 300;
                                                        RIGHT_PART_NAME  .UpdateValue ( Functions.Mid ( MEM_OUTPUT_NAME [ DATA1] ,  (int) ( (DATA3 + 1) ) ,  (int) ( 16 ) )  ) ; 
                                                        __context__.SourceCodeLine = 301;
                                                        // Replacing the character keeps any text after it.
                                                        // With "A" stored and code 66 at position 2, the
                                                        // right part is empty and the name becomes "AB".
                                                        MEM_OUTPUT_NAME [ DATA1]  .UpdateValue ( LEFT_PART_NAME + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_NAME  ) ; 
                                                        __context__.SourceCodeLine = 302;
                                                        OUTPUT_NAME_FB [ (int)( DATA1 )]  .UpdateValue ( MEM_OUTPUT_NAME [ DATA1]  ) ; 
                                                        } 
                                                    
                                                    } 
                                                
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 307;
                                            // Status reply. The three tests below run in order on
                                            // the same value, and that order is what gives the
                                            // refresh sequence.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "PCdgs" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 309;
                                                TRASH  .UpdateValue ( Functions.Remove ( "PCdgs" , STRING_TO_PARSE )  ) ; 
                                                __context__.SourceCodeLine = 310;
                                                // The number is published before the checks, so the
                                                // outputs show each status as it comes, including
                                                // the 255 that triggers a pulse.
                                                LIVECORE_STATUS_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 311;
                                                // The first 255 only latches ready and clears the
                                                // arm flag. Because of this the third test cannot
                                                // pulse on the very first ready report.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt( LIVECORE_STATUS_FB  .Value == 255 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( MEM_MACHINE_READY == 0 ))  ))  ) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 313;
                                                    NEXT_MACHINE_READY_CALL_REFRESH = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 314;
                                                    MEM_MACHINE_READY = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 316;
                                                // A drop below 255 after ready arms a refresh.
                                                // Repeated low reports just keep it armed.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt( LIVECORE_STATUS_FB  .Value < 255 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( MEM_MACHINE_READY == 1 ))  ))  ) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 318;
                                                    NEXT_MACHINE_READY_CALL_REFRESH = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 320;
                                                // For the sequence 255, 100, 255: the first latches,
                                                // 100 arms, and the last 255 pulses once and
                                                // disarms. Another 255 after that does nothing.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt( LIVECORE_STATUS_FB  .Value == 255 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( NEXT_MACHINE_READY_CALL_REFRESH == 1 ))  ))  ) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 322;
                                                    // Pulse lengths, like Delay counts, are in
                                                    // hundredths of a second, so this pulse lasts 5.
                                                    Functions.Pulse ( 5, REFRESH_ALL_BY_MACHINE_STATUS_OS ) ; 
                                                    __context__.SourceCodeLine = 323;
                                                    NEXT_MACHINE_READY_CALL_REFRESH = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 326;
                                                // Controller count reply. Its payload follows
                                                // "TPcon0,".
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "TPcon0" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 328;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "TPcon0," , STRING_TO_PARSE )  ) ; 
                                                    __context__.SourceCodeLine = 329;
                                                    // Atoi reads the leading number and ignores the
                                                    // trailing CR LF.
                                                    CONTROLERS_COUNT_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 331;
                                                    // Per-output reply: an index, a comma, then a value.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "OUihc" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 333;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "OUihc" , STRING_TO_PARSE )  ) ; 
                                                        __context__.SourceCodeLine = 334;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                        __context__.SourceCodeLine = 335;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 336;
                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 337;
                                                        // Zero-based index to 1-based output, so index 7
                                                        // sets OUTPUT_HDCP_STATE_FB[8].
                                                        OUTPUT_HDCP_STATE_FB [ (int)( (DATA1 + 1) )]  .Value = (ushort) ( DATA2 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 339;
                                                        // Auto list mode reply. The number after the keyword
                                                        // goes straight to AUTO_SCREEN_LIST_FB, which
                                                        // AUTO_SCREEN_LIST_TOGGLE_OnPush_10 reads to pick
                                                        // the opposite command.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "SPslu" , STRING_TO_PARSE ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 341;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "SPslu" , STRING_TO_PARSE )  ) ; 
                                                            __context__.SourceCodeLine = 342;
                                                            AUTO_SCREEN_LIST_FB [ 1]  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 344;
                                                            // List take reply. Its number goes straight to
                                                            // LIST_TAKE_FB.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "SPtsl" , STRING_TO_PARSE ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 346;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "SPtsl" , STRING_TO_PARSE )  ) ; 
                                                                __context__.SourceCodeLine = 347;
                                                                LIST_TAKE_FB [ 1]  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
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
                
                __context__.SourceCodeLine = 156;
                } 
            
            __context__.SourceCodeLine = 350;
            // Cleared only after the buffer holds no complete line, so the next change event can
            // start a fresh drain.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Brings the outputs up to date by sending every query in a fixed order with delays
        /// between sends. Replies come back asynchronously through TRAITE_RX while this runs. It
        /// then decides MODULE_READY from the licence input. The delays sum to at least 540
        /// hundredths of a second, so a run takes over five seconds. REFRESH_ALL and the licence
        /// handler both call it.
        /// </summary>
        void INIT_MODULE (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 355;
            // Clearing readiness first makes the toggle handlers refuse for the whole run, even
            // when the module was ready before.
            MODULE_READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 356;
            // Raised for the whole run. The licence handler waits on it, and it is lowered only at
            // the very end.
            REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 357;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module general initializing"  ) ; 
            __context__.SourceCodeLine = 359;
            // The type query is sent twice, 10 hundredths apart, before anything else.
            TO_LIVECORE [ 1]  .UpdateValue ( "?" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 360;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 361;
            TO_LIVECORE [ 1]  .UpdateValue ( "?" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 362;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 363;
            ushort __FN_FOREND_VAL__1 = (ushort)5;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            // Sends PCmac requests for indexes 0 through 5, six lines one hundredth apart.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 365;
                TO_LIVECORE [ 1]  .UpdateValue ( "0," + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",PCmac" + Functions.Chr( 10 ) + ""  ) ; 
                __context__.SourceCodeLine = 366;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 363;
                } 
            
            __context__.SourceCodeLine = 369;
            // A 50-hundredth pause, then the single-value queries, each followed by 10 hundredths:
            // status, controller count, a bare "0," line, updater version, build version, command
            // set version, take status and auto list mode.
            Functions.Delay (  (int) ( 50 ) ) ; 
            __context__.SourceCodeLine = 370;
            TO_LIVECORE [ 1]  .UpdateValue ( "PCdgs" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 371;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 372;
            TO_LIVECORE [ 1]  .UpdateValue ( "0,TPcon" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 373;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 374;
            TO_LIVECORE [ 1]  .UpdateValue ( "0," + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 375;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 376;
            TO_LIVECORE [ 1]  .UpdateValue ( "0,VEupd" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 377;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 378;
            TO_LIVECORE [ 1]  .UpdateValue ( "0,TPbui" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 379;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 380;
            TO_LIVECORE [ 1]  .UpdateValue ( "0,TPver" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 381;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 382;
            TO_LIVECORE [ 1]  .UpdateValue ( "SPtsl" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 383;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 384;
            TO_LIVECORE [ 1]  .UpdateValue ( "SPslu" + Functions.Chr( 10 ) + ""  ) ; 
            __context__.SourceCodeLine = 385;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 387;
            ushort __FN_FOREND_VAL__2 = (ushort)7;
            ushort __FN_FORSTEP_VAL__2 = (ushort)1;
            // Requests list membership for screens 0 to 7. Replies fill SCREEN_INTO_LIST_FB 1 to
            // 8.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                { 
                __context__.SourceCodeLine = 389;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",SPscl" + Functions.Chr( 10 ) + ""  ) ; 
                __context__.SourceCodeLine = 390;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 387;
                } 
            
            __context__.SourceCodeLine = 392;
            ushort __FN_FOREND_VAL__3 = (ushort)7;
            ushort __FN_FORSTEP_VAL__3 = (ushort)1;
            // Requests the enable flags for screens 0 to 7. Each reply triggers a recount in
            // GET_SCREEN_NB.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__3 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__3) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                { 
                __context__.SourceCodeLine = 394;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",SPise" + Functions.Chr( 10 ) + ""  ) ; 
                __context__.SourceCodeLine = 395;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 392;
                } 
            
            __context__.SourceCodeLine = 397;
            ushort __FN_FOREND_VAL__4 = (ushort)7;
            ushort __FN_FORSTEP_VAL__4 = (ushort)1;
            // Requests labels for outputs 0 to 7, 16 characters each, which is 128 reply lines in
            // all. The 20-hundredth gap between batches is the longest pause in this loop set.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__4 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__4) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__4) 
                { 
                __context__.SourceCodeLine = 399;
                GET_OUTPUT_LABEL (  __context__ , (ushort)( REFRESH_ALL_COUNT )) ; 
                __context__.SourceCodeLine = 400;
                Functions.Delay (  (int) ( 20 ) ) ; 
                __context__.SourceCodeLine = 397;
                } 
            
            __context__.SourceCodeLine = 402;
            ushort __FN_FOREND_VAL__5 = (ushort)7;
            ushort __FN_FORSTEP_VAL__5 = (ushort)1;
            // Requests the per-output state for outputs 0 to 7. Replies land in
            // OUTPUT_HDCP_STATE_FB 1 to 8.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__5 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__5) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__5) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__5) 
                { 
                __context__.SourceCodeLine = 404;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",OUihc" + Functions.Chr( 10 ) + ""  ) ; 
                __context__.SourceCodeLine = 405;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 402;
                } 
            
            __context__.SourceCodeLine = 408;
            // Waits before reading the licence, so the licence used is its value at the end of the
            // run.
            Functions.Delay (  (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 409;
            // Only a licence input of exactly 1 makes the module ready. Any other value leaves
            // MODULE_READY at 0 and sends no NEXT_MODULE_REFRESH_OS pulse.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LICENCE_VALIDITY_FB  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 411;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module general initialized"  ) ; 
                __context__.SourceCodeLine = 412;
                // A one-hundredth pulse, sent only on the licensed path.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 413;
                MODULE_READY = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 417;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module general initialized but licence is not valid"  ) ; 
                __context__.SourceCodeLine = 418;
                MODULE_READY = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 420;
            // A final wait before REFRESH_IN_PROGRESS_FB drops, so replies to the last queries
            // have time to arrive while the flag is still high.
            Functions.Delay (  (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 421;
            REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Rising edge of REFRESH_ALL: runs the full initialization on this event's thread. Any
        /// exception goes to ObjectCatchHandler, and ObjectFinallyHandler always runs for the
        /// event.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 430;
                INIT_MODULE (  __context__  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
            return this;
            
        }
        
    /// <summary>
    /// Rising edge of the licence input. It first waits, polling every 50 hundredths, until no
    /// initialization is running. Then it either initializes a module that is not yet ready, or
    /// only pulses NEXT_MODULE_REFRESH_OS for one that already is.
    /// </summary>
    object LICENCE_VALIDITY_FB_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 435;
            // The loop ends only when REFRESH_IN_PROGRESS_FB reads 0. If a refresh starts again
            // during a wait, it keeps waiting.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( REFRESH_IN_PROGRESS_FB  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 437;
                Functions.Delay (  (int) ( 50 ) ) ; 
                __context__.SourceCodeLine = 435;
                } 
            
            __context__.SourceCodeLine = 439;
            // MODULE_READY reads 0 both before the first run and after a run without a valid
            // licence, so either case reruns initialization here.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 440;
                INIT_MODULE (  __context__  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 442;
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
        return this;
        
    }
    
/// <summary>
/// Sends the type query. The reply is handled by the DEV branch of TRAITE_RX.
/// </summary>
object TYPE_RQ_PB_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 445;
        TO_LIVECORE [ 1]  .UpdateValue ( "?" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Requests the command set version. The reply fills CMD_SET_VER through the TPver0 branch.
/// </summary>
object CMD_SET_VER_RQ_PB_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 446;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,TPver" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Sends the updater and build version queries as two lines in one write. Their replies go through
/// the VEupd0 and TPbui0 branches.
/// </summary>
object UPDATER_VER_RQ_PB_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 447;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,VEupd" + Functions.Chr( 10 ) + "0,TPbui" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Requests the controller count. The reply goes through the TPcon0 branch to CONTROLERS_COUNT_FB.
/// </summary>
object CONTROLERS_COUNT_RQ_PB_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 448;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,TPcon" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Sends the shutdown command line. It differs from the sleep command only in the digit before
/// PCsht.
/// </summary>
object SHUTDOWN_PB_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 451;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,1PCsht" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Sends the sleep command line.
/// </summary>
object SLEEP_PB_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 453;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,2PCsht" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Sends the reboot command line. No reply branch for it exists in TRAITE_RX.
/// </summary>
object REBOOT_PB_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 455;
        TO_LIVECORE [ 1]  .UpdateValue ( "0,1PCreb" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Sends the take command. LIST_TAKE_FB changes only when an SPtsl reply comes back.
/// </summary>
object LIST_TAKE_PB_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 458;
        TO_LIVECORE [ 1]  .UpdateValue ( "1SPtsl" + Functions.Chr( 10 ) + ""  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Toggles auto list mode by sending the opposite of the current AUTO_SCREEN_LIST_FB value. The
/// feedback changes only when the SPslu reply arrives, so two quick pushes before then send the
/// same command twice.
/// </summary>
object AUTO_SCREEN_LIST_TOGGLE_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 463;
        // Before initialization completes, no command is sent; only a message is shown.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 465;
            // A feedback of 1 sends the 0 form, and any other value sends the 1 form.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUTO_SCREEN_LIST_FB [ 1]  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 466;
                TO_LIVECORE [ 1]  .UpdateValue ( "0SPslu" + Functions.Chr( 10 ) + ""  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 468;
                TO_LIVECORE [ 1]  .UpdateValue ( "1SPslu" + Functions.Chr( 10 ) + ""  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 471;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module general not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Toggles one screen's list membership. The pushed input's 1-based index goes back to zero-based
/// in the command, and the current feedback picks the 0 or 1 form. Pushing input 3 while screen 3
/// is enabled and in the list sends "2,0SPscl".
/// </summary>
object SCREEN_INTO_LIST_TOGGLE_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 476;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 478;
            // Returns which of the eight shared inputs raised this event, from 1 to 8, matching
            // the SCREEN_IS_ENABLE_FB and SCREEN_INTO_LIST_FB slots.
            ASKED_SCREEN = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 479;
            // Only a flag of exactly 1 lets the command through. A screen with any other reported
            // value gets the error message instead.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SCREEN_IS_ENABLE_FB[ ASKED_SCREEN ] == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 481;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SCREEN_INTO_LIST_FB [ (int)( ASKED_SCREEN )]  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 482;
                    // Subtracting one restores the zero-based index used on the wire, matching the
                    // index+1 mapping in the SPscl reply branch.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA( (int)( (ASKED_SCREEN - 1) ) ) + ",0SPscl" + Functions.Chr( 10 ) + ""  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 484;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA( (int)( (ASKED_SCREEN - 1) ) ) + ",1SPscl" + Functions.Chr( 10 ) + ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 487;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Screen not available or not enable"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 490;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module general not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Called on each change of the receive buffer. It starts the parser only when none is already
/// running. A running parser picks up the new data itself, because its loop rechecks the buffer.
/// </summary>
object FROM_LIVECORE_OnChange_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 495;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 496;
            TRAITE_RX (  __context__  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); } 
    return this;
    
}

/// <summary>
/// Runs once at start: resets the machine-ready state and empties the name memories and their
/// validity flags for outputs 1 to 8. Labels from later LBOut replies therefore start from a known
/// empty state.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 504;
        // Clearing both flags means the first status-255 reply only latches ready and does not
        // pulse a refresh.
        MEM_MACHINE_READY = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 505;
        NEXT_MACHINE_READY_CALL_REFRESH = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 506;
        VER_WORD_LIMITE_BETA = (uint) ( 2147483648L ) ; 
        __context__.SourceCodeLine = 507;
        ushort __FN_FOREND_VAL__1 = (ushort)8;
        ushort __FN_FORSTEP_VAL__1 = (ushort)1;
        // Covers slots 1 to 8, the ones LBOut replies use; slot 0 is left as allocated.
        for ( REFRESH_ALL_COUNT  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= 1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= 1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 509;
            MEM_OUT_NAME_VALIDITY [ REFRESH_ALL_COUNT] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 510;
            MEM_OUTPUT_NAME [ REFRESH_ALL_COUNT]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 507;
            } 
        
        
        }
        
        catch(System.Exception __splus_exception__)
        {
            this.ObjectCatchHandler(__splus_exception__);
        }
        
        finally
        {
            ObjectFinallyHandler();
        }
        return __obj__;
        
    }
    
    /// <summary>
    /// Allocates the arrays and strings, creates every signal with its join number, registers it in
    /// the base class lists and binds each handler. The handlers rely on this having run, since
    /// every field they touch is created here.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // Nine elements so that 1-based indexes 1 to 8 can be used directly.
        SCREEN_IS_ENABLE_FB  = new ushort[ 9 ];
        MEM_OUT_NAME_VALIDITY  = new ushort[ 9 ];
        // Capacities: 250 for the label batch, 50 for one reply line, 1000 for the cut-off pieces,
        // and 16 for each name piece.
        REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
        STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
        TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
        LEFT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        RIGHT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        // One 16-character string per slot, 0 to 8, matching the LEFT_PART_NAME and
        // RIGHT_PART_NAME sizes used when splicing names.
        MEM_OUTPUT_NAME = new CrestronString[ 9 ];
        for( uint i = 0; i < 9; i++ )
        {
            MEM_OUTPUT_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        }
        MEM_SCREEN_NAME = new CrestronString[ 9 ];
        for( uint i = 0; i < 9; i++ )
        {
            MEM_SCREEN_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        }
        // Each input is built with its join number and added to the input list under the same
        // number.
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        LICENCE_VALIDITY_FB = new Crestron.Logos.SplusObjects.DigitalInput( LICENCE_VALIDITY_FB__DigitalInput__, this );
        m_DigitalInputList.Add( LICENCE_VALIDITY_FB__DigitalInput__, LICENCE_VALIDITY_FB );
        
        TYPE_RQ_PB = new Crestron.Logos.SplusObjects.DigitalInput( TYPE_RQ_PB__DigitalInput__, this );
        m_DigitalInputList.Add( TYPE_RQ_PB__DigitalInput__, TYPE_RQ_PB );
        
        CMD_SET_VER_RQ_PB = new Crestron.Logos.SplusObjects.DigitalInput( CMD_SET_VER_RQ_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CMD_SET_VER_RQ_PB__DigitalInput__, CMD_SET_VER_RQ_PB );
        
        UPDATER_VER_RQ_PB = new Crestron.Logos.SplusObjects.DigitalInput( UPDATER_VER_RQ_PB__DigitalInput__, this );
        m_DigitalInputList.Add( UPDATER_VER_RQ_PB__DigitalInput__, UPDATER_VER_RQ_PB );
        
        CONTROLERS_COUNT_RQ_PB = new Crestron.Logos.SplusObjects.DigitalInput( CONTROLERS_COUNT_RQ_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CONTROLERS_COUNT_RQ_PB__DigitalInput__, CONTROLERS_COUNT_RQ_PB );
        
        SHUTDOWN_PB = new Crestron.Logos.SplusObjects.DigitalInput( SHUTDOWN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( SHUTDOWN_PB__DigitalInput__, SHUTDOWN_PB );
        
        SLEEP_PB = new Crestron.Logos.SplusObjects.DigitalInput( SLEEP_PB__DigitalInput__, this );
        m_DigitalInputList.Add( SLEEP_PB__DigitalInput__, SLEEP_PB );
        
        REBOOT_PB = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT_PB__DigitalInput__, this );
        m_DigitalInputList.Add( REBOOT_PB__DigitalInput__, REBOOT_PB );
        
        AUTO_SCREEN_LIST_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( AUTO_SCREEN_LIST_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( AUTO_SCREEN_LIST_TOGGLE__DigitalInput__, AUTO_SCREEN_LIST_TOGGLE );
        
        LIST_TAKE_PB = new Crestron.Logos.SplusObjects.DigitalInput( LIST_TAKE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( LIST_TAKE_PB__DigitalInput__, LIST_TAKE_PB );
        
        // Array elements are stored at i+1, so the InOutArray is addressed 1 to 8 while the join
        // numbers run 11 to 18. All eight pass the same base number as their second argument.
        SCREEN_INTO_LIST_TOGGLE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SCREEN_INTO_LIST_TOGGLE[i+1] = new DigitalInput( SCREEN_INTO_LIST_TOGGLE__DigitalInput__ + i, SCREEN_INTO_LIST_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( SCREEN_INTO_LIST_TOGGLE__DigitalInput__ + i, SCREEN_INTO_LIST_TOGGLE[i+1] );
        }
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        REFRESH_ALL_BY_MACHINE_STATUS_OS = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_ALL_BY_MACHINE_STATUS_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_ALL_BY_MACHINE_STATUS_OS__DigitalOutput__, REFRESH_ALL_BY_MACHINE_STATUS_OS );
        
        OUTPUT_HDCP_STATE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_HDCP_STATE_FB[i+1] = new DigitalOutput( OUTPUT_HDCP_STATE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_HDCP_STATE_FB__DigitalOutput__ + i, OUTPUT_HDCP_STATE_FB[i+1] );
        }
        
        AUTO_SCREEN_LIST_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            AUTO_SCREEN_LIST_FB[i+1] = new DigitalOutput( AUTO_SCREEN_LIST_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( AUTO_SCREEN_LIST_FB__DigitalOutput__ + i, AUTO_SCREEN_LIST_FB[i+1] );
        }
        
        LIST_TAKE_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            LIST_TAKE_FB[i+1] = new DigitalOutput( LIST_TAKE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( LIST_TAKE_FB__DigitalOutput__ + i, LIST_TAKE_FB[i+1] );
        }
        
        SCREEN_INTO_LIST_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SCREEN_INTO_LIST_FB[i+1] = new DigitalOutput( SCREEN_INTO_LIST_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_INTO_LIST_FB__DigitalOutput__ + i, SCREEN_INTO_LIST_FB[i+1] );
        }
        
        LIVECORE_STATUS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LIVECORE_STATUS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LIVECORE_STATUS_FB__AnalogSerialOutput__, LIVECORE_STATUS_FB );
        
        CONTROLERS_COUNT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONTROLERS_COUNT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONTROLERS_COUNT_FB__AnalogSerialOutput__, CONTROLERS_COUNT_FB );
        
        NB_SCREEN_AVAILABLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( NB_SCREEN_AVAILABLE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( NB_SCREEN_AVAILABLE_FB__AnalogSerialOutput__, NB_SCREEN_AVAILABLE_FB );
        
        DEVICE_TYPE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_TYPE__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_TYPE__DOLLAR____AnalogSerialOutput__, DEVICE_TYPE__DOLLAR__ );
        
        CMD_SET_VER__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CMD_SET_VER__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CMD_SET_VER__DOLLAR____AnalogSerialOutput__, CMD_SET_VER__DOLLAR__ );
        
        UPDATER_VER__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( UPDATER_VER__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( UPDATER_VER__DOLLAR____AnalogSerialOutput__, UPDATER_VER__DOLLAR__ );
        
        BUILD_VER__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUILD_VER__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUILD_VER__DOLLAR____AnalogSerialOutput__, BUILD_VER__DOLLAR__ );
        
        OUTPUT_NAME_FB = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_NAME_FB[i+1] = new StringOutput( OUTPUT_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( OUTPUT_NAME_FB__AnalogSerialOutput__ + i, OUTPUT_NAME_FB[i+1] );
        }
        
        MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MESSAGE_TXT[i+1] = new StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
        }
        
        TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            TO_LIVECORE[i+1] = new StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
        }
        
        FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The buffer input holds up to 5000 characters, the space TRAITE_RX drains.
            FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        
        // Each handler is bound to the rising edge (OnDigitalPush) only, so releasing an input
        // does nothing.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        LICENCE_VALIDITY_FB.OnDigitalPush.Add( new InputChangeHandlerWrapper( LICENCE_VALIDITY_FB_OnPush_1, false ) );
        TYPE_RQ_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( TYPE_RQ_PB_OnPush_2, false ) );
        CMD_SET_VER_RQ_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMD_SET_VER_RQ_PB_OnPush_3, false ) );
        UPDATER_VER_RQ_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( UPDATER_VER_RQ_PB_OnPush_4, false ) );
        CONTROLERS_COUNT_RQ_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONTROLERS_COUNT_RQ_PB_OnPush_5, false ) );
        SHUTDOWN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUTDOWN_PB_OnPush_6, false ) );
        SLEEP_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SLEEP_PB_OnPush_7, false ) );
        REBOOT_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_PB_OnPush_8, false ) );
        LIST_TAKE_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_TAKE_PB_OnPush_9, false ) );
        AUTO_SCREEN_LIST_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_SCREEN_LIST_TOGGLE_OnPush_10, false ) );
        // All eight screen inputs share one handler, which tells them apart through
        // GetLastModifiedArrayIndex.
        for( uint i = 0; i < 8; i++ )
            SCREEN_INTO_LIST_TOGGLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_INTO_LIST_TOGGLE_OnPush_11, false ) );
            
        // The buffer fires FROM_LIVECORE_OnChange_12 on every serial change, not once per complete
        // line.
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_12, false ) );
            
        // The NVRAM structure declares no fields, so it holds no values across restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }    
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference and encoding straight to the base class. All setup
    /// happens in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_LIVECORE_GENERAL_PL_V3_01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, in the integer form used for truth values in
    /// this code.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// An empty structure type, used only for the _SplusNVRAM instance.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps an event so Reset, Set and Wait return 1 or 0 instead of a bool. Wait passes its
    /// timeout through unchanged.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps a mutex the same way: WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex()   { return base.WaitForMutex() ? 1 : 0; }
    }
}
}

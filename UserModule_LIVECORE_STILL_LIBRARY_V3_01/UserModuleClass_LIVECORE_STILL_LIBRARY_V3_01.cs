/*
 * Keeps a control system's view of a LiveCore still library in step with the device over a serial
 * link. It tracks 100 library sources, four large still slots and four reduced still slots.
 * Pushing REFRESH_ALL queries every slot and every source, then sets MODULE_READY. Until then
 * every button and analog handler only posts "Module not initialized". Setting a slot input checks
 * the chosen source's status first, then sends an assignment command, plus an update command when
 * AUTO_UPDATE_FB is on. Every reply lands in the FROM_LIVECORE buffer, where TRAITE_RX splits it
 * into CR-LF lines and writes the values into the feedback outputs that those checks read.
 */
namespace UserModule_LIVECORE_STILL_LIBRARY_V3_01
{
    using System;
    using System.Collections.Generic;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;
    using Crestron.SimplSharp.CrestronIO;

        /// <summary>
        /// The Splus module object that owns every signal and all the state below.
        /// LogosSplusInitialize must create and register the signals before any handler or
        /// FunctionMain runs, because every signal field stays null until then.
        /// </summary>
        public class UserModuleClass_LIVECORE_STILL_LIBRARY_V3_01 : SplusObject
        {
            static CCriticalSection g_criticalSection = new CCriticalSection();
            
            /// <summary>
            /// Each constant is the position of a signal, or of the first element of a signal
            /// array, in its input or output list. Array elements take consecutive positions from
            /// that base, so the gaps between constants must match the array sizes set in
            /// LogosSplusInitialize.
            /// </summary>
            const uint REFRESH_ALL__DigitalInput__ = 0;
            const uint AUTO_UPDATE_PB__DigitalInput__ = 1;
            const uint CHECK_FRAME_INFOS_PB__DigitalInput__ = 2;
            /// <summary>
            /// 6 is 2 plus the four CHECK_FRAME_INFOS_PB inputs, so frame buttons take digital
            /// inputs 2 to 5 and logo buttons take 6 to 9.
            /// </summary>
            const uint CHECK_LOGO_INFOS_PB__DigitalInput__ = 6;
            const uint LARGE_STILL_UPDATE_PB__DigitalInput__ = 10;
            const uint REDUCED_STILL_UPDATE_PB__DigitalInput__ = 14;
            const uint LARGE_STILL_LIBRARY_SOURCE_SET_1__AnalogSerialInput__ = 0;
            const uint LARGE_STILL_LIBRARY_SOURCE_SET_2__AnalogSerialInput__ = 1;
            const uint LARGE_STILL_LIBRARY_SOURCE_SET_3__AnalogSerialInput__ = 2;
            const uint LARGE_STILL_LIBRARY_SOURCE_SET_4__AnalogSerialInput__ = 3;
            /// <summary>
            /// The reduced set array takes analog inputs 4 to 7, so FROM_LIVECORE starts at 8.
            /// </summary>
            const uint REDUCED_STILL_LIBRARY_SOURCE_SET__AnalogSerialInput__ = 4;
            const uint FROM_LIVECORE__AnalogSerialInput__ = 8;
            const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
            const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
            const uint REFRESH_SMARTGRAPHIC_OS__DigitalOutput__ = 2;
            const uint AUTO_UPDATE_FB__DigitalOutput__ = 3;
            const uint LIBRARY_SOURCE_VALIDITY_FB__DigitalOutput__ = 4;
            /// <summary>
            /// Each of the six feedback arrays is 100 wide, so the blocks start 100 apart: 4, 104,
            /// 204, 304, 404, 504. The 4K block ends at 603.
            /// </summary>
            const uint LIBRARY_SOURCE_IS_USED_FB__DigitalOutput__ = 104;
            const uint LIBRARY_SOURCE_IS_LARGE_FB__DigitalOutput__ = 204;
            const uint LIBRARY_SOURCE_IS_REDUCED_FB__DigitalOutput__ = 304;
            const uint LIBRARY_SOURCE_IS_DUAL_FB__DigitalOutput__ = 404;
            const uint LIBRARY_SOURCE_IS_4K_FB__DigitalOutput__ = 504;
            const uint LARGE_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ = 0;
            /// <summary>
            /// Large slot values take analog outputs 0 to 3 and reduced slot values take 4 to 7, so
            /// the two string outputs follow at 8 and 9.
            /// </summary>
            const uint REDUCED_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ = 4;
            const uint MESSAGE_TXT__AnalogSerialOutput__ = 8;
            const uint TO_LIVECORE__AnalogSerialOutput__ = 9;
            
            DigitalInput REFRESH_ALL;
            DigitalInput AUTO_UPDATE_PB;
            InOutArray<DigitalInput> CHECK_FRAME_INFOS_PB;
            InOutArray<DigitalInput> CHECK_LOGO_INFOS_PB;
            InOutArray<DigitalInput> LARGE_STILL_UPDATE_PB;
            InOutArray<DigitalInput> REDUCED_STILL_UPDATE_PB;
            AnalogInput LARGE_STILL_LIBRARY_SOURCE_SET_1;
            AnalogInput LARGE_STILL_LIBRARY_SOURCE_SET_2;
            AnalogInput LARGE_STILL_LIBRARY_SOURCE_SET_3;
            AnalogInput LARGE_STILL_LIBRARY_SOURCE_SET_4;
            InOutArray<AnalogInput> REDUCED_STILL_LIBRARY_SOURCE_SET;
            /// <summary>
            /// Serial data from the device builds up in this buffer, and TRAITE_RX removes only
            /// complete CR-LF lines from it. A partial line stays in the buffer until a later
            /// change event completes it.
            /// </summary>
            InOutArray<BufferInput> FROM_LIVECORE;
            DigitalOutput REFRESH_IN_PROGRESS_FB;
            DigitalOutput NEXT_MODULE_REFRESH_OS;
            DigitalOutput REFRESH_SMARTGRAPHIC_OS;
            /// <summary>
            /// Besides driving the output, this feedback is the auto-update state. The slot-set
            /// handlers read it to decide whether to follow an assignment with an LSupd or RSupd
            /// command.
            /// </summary>
            DigitalOutput AUTO_UPDATE_FB;
            /// <summary>
            /// These six feedback arrays are indexed directly by library source number, 1 to 100.
            /// TRAITE_RX writes them from replies, and the slot handlers read them to validate a
            /// chosen source.
            /// </summary>
            InOutArray<DigitalOutput> LIBRARY_SOURCE_VALIDITY_FB;
            InOutArray<DigitalOutput> LIBRARY_SOURCE_IS_USED_FB;
            InOutArray<DigitalOutput> LIBRARY_SOURCE_IS_LARGE_FB;
            InOutArray<DigitalOutput> LIBRARY_SOURCE_IS_REDUCED_FB;
            InOutArray<DigitalOutput> LIBRARY_SOURCE_IS_DUAL_FB;
            InOutArray<DigitalOutput> LIBRARY_SOURCE_IS_4K_FB;
            /// <summary>
            /// Output index 1 to 4 matches slot numbers 0 to 3 on the wire. TRAITE_RX therefore
            /// writes the reply for slot n into index n+1.
            /// </summary>
            InOutArray<AnalogOutput> LARGE_STILL_LIBRARY_SOURCE_VALUE;
            InOutArray<AnalogOutput> REDUCED_STILL_LIBRARY_SOURCE_VALUE;
            InOutArray<StringOutput> MESSAGE_TXT;
            InOutArray<StringOutput> TO_LIVECORE;
            /// <summary>
            /// Gate for every button and analog handler. It is 0 from start-up and during a
            /// refresh, and becomes 1 only at the end of REFRESH_ALL_OnPush_0.
            /// </summary>
            ushort MODULE_READY = 0;
            /// <summary>
            /// Zero-based slot number of the last frame or logo query. Both info-button handlers
            /// write it.
            /// </summary>
            ushort ASKED_FRAME = 0;
            ushort ASKED_LOGO = 0;
            /// <summary>
            /// Button or input index, 1 to 4, of the last update or reduced-set request. It is
            /// decremented before going out on the wire.
            /// </summary>
            ushort ASKED_STILL = 0;
            /// <summary>
            /// Loop counter shared by the refresh handler and FunctionMain. It is a field, so its
            /// value after a loop is the first value past the loop's end.
            /// </summary>
            ushort REFRESH_ALL_COUNT = 0;
            ushort REFRESH_LOGO_COUNT = 0;
            /// <summary>
            /// Assembly buffer for the four-line status query. It holds up to 250 characters, and
            /// one source's block is at most 40 characters (for example "100,SLusd" plus a line
            /// feed, times four).
            /// </summary>
            CrestronString REFRESH_DATA_TO_SEND;
            /// <summary>
            /// Re-entry flag for TRAITE_RX. FROM_LIVECORE_OnChange_11 skips parsing while it is 1,
            /// and the running loop still picks up the new data because it re-tests the buffer on
            /// each pass.
            /// </summary>
            ushort TRAITE_BUFFER_IN_PROGRESS = 0;
            /// <summary>
            /// Parse scratch: the number between the reply token and the comma. This is a source
            /// number for status replies and a zero-based slot number for LSsrc and RSsrc replies.
            /// </summary>
            ushort DATA1 = 0;
            /// <summary>
            /// Parse scratch: the value after the comma. For status replies it is one digit
            /// converted by subtracting 48; for LSsrc and RSsrc it is the full number from Atoi.
            /// </summary>
            ushort DATA2 = 0;
            ushort DATA3 = 0;
            ushort DATA4 = 0;
            /// <summary>
            /// The single reply line being parsed. Its capacity is 50 characters, and Remove calls
            /// consume it from the front.
            /// </summary>
            CrestronString STRING_TO_PARSE;
            /// <summary>
            /// Receives the prefixes that Remove cuts from STRING_TO_PARSE. After the comma is
            /// removed, it holds the index digits read by Atoi.
            /// </summary>
            CrestronString TRASH;
            ushort GET_INFOS_COUNT = 0;
            /// <summary>
            /// Counter for GET_SOURCE_STATUS, kept as a field rather than a local.
            /// </summary>
            ushort GET_STATUS_COUNT = 0;
            ushort [] MEM_FRAME_NAME_VALIDITY;
            ushort [] MEM_LOGO_NAME_VALIDITY;
            CrestronString [] MEM_FRAME_NAME;
            CrestronString [] MEM_LOGO_NAME;
            CrestronString LEFT_PART_NAME;
            CrestronString RIGHT_PART_NAME;
            /// <summary>
            /// 101 entries so that source numbers 1 to 100 index it directly; entry 0 is not
            /// written by the parser for valid numbers.
            /// </summary>
            ushort [] LIBRARY_SOURCE_VALIDITY_VALUE;
            SplusNVRAM _SplusNVRAM = null;
            
            /// <summary>
            /// Non-volatile storage structure with no members, so nothing persists across restarts.
            /// It exists only to be registered as NVRAM.
            /// </summary>
            [SplusStructAttribute(-1, true, false)]
            public class SplusNVRAM : SplusStructureBase
            {

                public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
                
                
            }
            
            /// <summary>
            /// Queries the status of every library source, 1 to 100, sending one four-line block
            /// per source to the device and pausing between blocks. The replies arrive
            /// asynchronously and are parsed by TRAITE_RX into the feedback arrays.
            /// </summary>
            private void GET_SOURCE_STATUS (  SplusExecutionContext __context__ ) 
                { 
                
                __context__.SourceCodeLine = 108;
                ushort __FN_FOREND_VAL__1 = (ushort)( 100 ); 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // The step is fixed at +1, so only the first half of the condition applies. The
                // loop runs for counter values 1 through 100 and ends when the counter reaches
                // 101.
                for ( GET_STATUS_COUNT  = (ushort) ( 1 ) ; ((__FN_FORSTEP_VAL__1 > 0)  && (GET_STATUS_COUNT >= 1 && GET_STATUS_COUNT <= __FN_FOREND_VAL__1)) || ((__FN_FORSTEP_VAL__1 < 0) && (GET_STATUS_COUNT <= 1 && GET_STATUS_COUNT >= __FN_FOREND_VAL__1)) ; GET_STATUS_COUNT  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                    { 
                    __context__.SourceCodeLine = 110;
                    // This first assignment does not concatenate, which discards the previous
                    // source's block. The next three lines append to it, so each send carries one
                    // source only. For source 7 the block is "7,SLusd", "7,SLred", "7,SLdhd",
                    // "7,Slval", each ended by a line feed.
                    REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( GET_STATUS_COUNT ) )  + ",SLusd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 111;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( GET_STATUS_COUNT ) )  + ",SLred" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 112;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( GET_STATUS_COUNT ) )  + ",SLdhd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 113;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( GET_STATUS_COUNT ) )  + ",Slval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 114;
                    // All four queries go out in one string update, one per line.
                    TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                    __context__.SourceCodeLine = 115;
                    // The pause spaces the 100 sends, so the whole status sweep takes 100 of these
                    // pauses.
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 108;
                    } 
                
                
                }
                
            /// <summary>
            /// Sends the same four status queries as GET_SOURCE_STATUS for a single source NUM,
            /// without pausing. The slot-set handlers call it and then wait before reading the
            /// resulting feedback.
            /// </summary>
            private void GET_STILL_X_STATUS (  SplusExecutionContext __context__, ushort NUM ) 
                { 
                
                __context__.SourceCodeLine = 121;
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) )  + ",SLusd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 122;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) )  + ",SLred" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 123;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) )  + ",SLdhd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 124;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) )  + ",Slval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 125;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                
                }
                
            /// <summary>
            /// Drains every complete CR-LF line from FROM_LIVECORE and dispatches each by the first
            /// matching token in a fixed order: Slval, SLdhd, SLred, SLusd, LSsrc, RSsrc, SLiup,
            /// SLera. A line containing none of them is dropped. The flag set here and cleared at
            /// the end stops FROM_LIVECORE_OnChange_11 from starting a second pass over the same
            /// buffer.
            /// </summary>
            private void TRAITE_RX (  SplusExecutionContext __context__ ) 
                { 
                
                __context__.SourceCodeLine = 130;
                TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 131;
                // The buffer is re-tested after each line, so data that arrives while a line is
                // being handled is parsed in the same run.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r\n" , FROM_LIVECORE [ 1 ] ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 134;
                    // Remove cuts the buffer up to and including the first CR-LF and returns that
                    // piece. The returned line keeps its CR-LF, which Atoi and the single-digit
                    // read below ignore.
                    STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_LIVECORE [ 1 ] , 1 )  ) ; 
                    __context__.SourceCodeLine = 136;
                    // Find returns the position of the token, and any non-zero result counts as
                    // true. The test order matters because a line is handled by the first token
                    // found in it, even if later tokens also appear.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "Slval" , STRING_TO_PARSE , 1 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 138;
                        // The token and everything before it are discarded. Then the comma is cut,
                        // leaving the index digits in TRASH. For "Slval12,1" plus CR-LF, TRASH
                        // becomes "12," and STRING_TO_PARSE becomes "1" plus CR-LF, giving DATA1 =
                        // 12.
                        TRASH  .UpdateValue ( Functions.Remove ( "Slval" , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 139;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 140;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 141;
                        // The first character's code minus 48 turns one ASCII digit into its
                        // value: '1' (49) gives 1 and '0' (48) gives 0. Only the first digit is
                        // read.
                        DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                        __context__.SourceCodeLine = 142;
                        // Only a value of exactly 1 sets the validity output. Any other digit
                        // clears it, while the raw value is still kept in
                        // LIBRARY_SOURCE_VALIDITY_VALUE.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA2 == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 143;
                            LIBRARY_SOURCE_VALIDITY_FB [ DATA1]  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 145;
                            LIBRARY_SOURCE_VALIDITY_FB [ DATA1]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 146;
                        LIBRARY_SOURCE_VALIDITY_VALUE [ DATA1] = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 148;
                        // SLdhd replies carry a single digit that encodes two flags for one
                        // source. The cases below split it into the dual output and the 4K output.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "SLdhd" , STRING_TO_PARSE , 1 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 150;
                            TRASH  .UpdateValue ( Functions.Remove ( "SLdhd" , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 151;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 152;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 153;
                            DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                            __context__.SourceCodeLine = 154;
                            
                                {
                                // Code 0 means neither flag, 1 means dual only, 2 means 4K only
                                // and 3 means both. Any other digit matches no case and leaves
                                // both outputs unchanged.
                                int DUAL_4K_CODE = ((int)DATA2);
                                
                                    { 
                                    if  ( Functions.TestForTrue  (  ( DUAL_4K_CODE == ( 0) ) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 156;
                                        LIBRARY_SOURCE_IS_DUAL_FB [ DATA1]  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 156;
                                        LIBRARY_SOURCE_IS_4K_FB [ DATA1]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else if  ( Functions.TestForTrue  (  ( DUAL_4K_CODE == ( 1) ) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 157;
                                        LIBRARY_SOURCE_IS_DUAL_FB [ DATA1]  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 157;
                                        LIBRARY_SOURCE_IS_4K_FB [ DATA1]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else if  ( Functions.TestForTrue  (  ( DUAL_4K_CODE == ( 2) ) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 158;
                                        LIBRARY_SOURCE_IS_DUAL_FB [ DATA1]  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 158;
                                        LIBRARY_SOURCE_IS_4K_FB [ DATA1]  .Value = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    else if  ( Functions.TestForTrue  (  ( DUAL_4K_CODE == ( 3) ) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 159;
                                        LIBRARY_SOURCE_IS_DUAL_FB [ DATA1]  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 159;
                                        LIBRARY_SOURCE_IS_4K_FB [ DATA1]  .Value = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    } 
                                    
                                }
                                
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 162;
                            // SLred replies set the reduced flag for a source to the received
                            // digit. The large flag is then derived from it.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "SLred" , STRING_TO_PARSE , 1 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 164;
                                TRASH  .UpdateValue ( Functions.Remove ( "SLred" , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 165;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 166;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 167;
                                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                __context__.SourceCodeLine = 168;
                                LIBRARY_SOURCE_IS_REDUCED_FB [ DATA1]  .Value = (ushort) ( DATA2 ) ; 
                                __context__.SourceCodeLine = 169;
                                // Functions.Not yields 1 for 0 and 0 for any non-zero value, so a
                                // received 1 gives reduced = 1 and large = 0, and a received 0
                                // gives reduced = 0 and large = 1.
                                LIBRARY_SOURCE_IS_LARGE_FB [ DATA1]  .Value = (ushort) ( Functions.Not( LIBRARY_SOURCE_IS_REDUCED_FB[ DATA1 ].Value ) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 171;
                                // SLusd replies copy the received digit straight into the source's
                                // in-use output.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "SLusd" , STRING_TO_PARSE , 1 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 173;
                                    TRASH  .UpdateValue ( Functions.Remove ( "SLusd" , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 174;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 175;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 176;
                                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                    __context__.SourceCodeLine = 177;
                                    LIBRARY_SOURCE_IS_USED_FB [ DATA1]  .Value = (ushort) ( DATA2 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 179;
                                    // LSsrc replies report which library source sits in a large
                                    // slot, where DATA1 is the zero-based slot number and DATA2 is
                                    // the source number.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "LSsrc" , STRING_TO_PARSE , 1 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 181;
                                        TRASH  .UpdateValue ( Functions.Remove ( "LSsrc" , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 182;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 183;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 184;
                                        // Unlike status replies, the value here is read with Atoi,
                                        // so multi-digit source numbers such as 57 are kept whole.
                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 185;
                                        // Slot n on the wire maps to output n+1. For "LSsrc1,7"
                                        // plus CR-LF, DATA1 = 1 and DATA2 = 7, so
                                        // LARGE_STILL_LIBRARY_SOURCE_VALUE[2] becomes 7.
                                        LARGE_STILL_LIBRARY_SOURCE_VALUE [ (DATA1 + 1)]  .Value = (ushort) ( DATA2 ) ; 
                                        __context__.SourceCodeLine = 186;
                                        // The source just stored is looked up in the dual and 4K
                                        // feedback. If either flag is set, the same source number
                                        // is also written to the preceding output, so a dual or 4K
                                        // source reported for output 2 shows on outputs 1 and 2.
                                        // This depends on an earlier status refresh having filled
                                        // those flags.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ (DATA1 + 1) ].Value ].Value == 1)) || Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ (DATA1 + 1) ].Value ].Value == 1 ) ) ) ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 188;
                                            LARGE_STILL_LIBRARY_SOURCE_VALUE [ DATA1]  .Value = (ushort) ( DATA2 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 191;
                                        // RSsrc replies store the source number of a reduced slot
                                        // at output DATA1+1, with no dual or 4K mirroring.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "RSsrc" , STRING_TO_PARSE , 1 ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 193;
                                            TRASH  .UpdateValue ( Functions.Remove ( "RSsrc" , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 194;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 195;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 196;
                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 197;
                                            REDUCED_STILL_LIBRARY_SOURCE_VALUE [ (DATA1 + 1)]  .Value = (ushort) ( DATA2 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 199;
                                            // SLiup and SLera replies carry no data here; each
                                            // only pulses REFRESH_SMARTGRAPHIC_OS.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "SLiup" , STRING_TO_PARSE , 1 ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 201;
                                                Functions.Pulse ( 1, REFRESH_SMARTGRAPHIC_OS ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 203;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "SLera" , STRING_TO_PARSE , 1 ) )  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 205;
                                                    Functions.Pulse ( 1, REFRESH_SMARTGRAPHIC_OS ) ; 
                                                    } 
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 131;
                    } 
                
                __context__.SourceCodeLine = 208;
                // Cleared only after the buffer holds no complete line, so the next serial change
                // event can start a fresh pass.
                TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
                
                }
                
            #region DELEGATE EVENT HANDLERS
            
            
            /// <summary>
            /// Full refresh. It closes the MODULE_READY gate, asks for the source of large slots 0
            /// to 3 and reduced slots 0 to 3, runs the 100-source status sweep, then pulses
            /// NEXT_MODULE_REFRESH_OS and reopens the gate. The replies are handled separately by
            /// TRAITE_RX while this handler is pausing.
            /// </summary>
            object REFRESH_ALL_OnPush_0 ( object __EventInfo__ )
            
                { 
                var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 217;
                // Closing the gate first makes every other handler reject requests while the
                // queries below are going out.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 218;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 219;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module frame/logo initializing"  ) ; 
                __context__.SourceCodeLine = 221;
                REFRESH_ALL_COUNT = (ushort) ( 0 ) ; 
                ushort __FN_FOREND_VAL__1 = (ushort)( 3 ); 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // Zero-based slot numbers 0 to 3 are sent. The counter test against 0 is always
                // true for an unsigned value, so the loop ends when the counter passes 3.
                for ( ; ((__FN_FORSTEP_VAL__1 > 0)  && (REFRESH_ALL_COUNT >= 0 && REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1)) || ((__FN_FORSTEP_VAL__1 < 0) && (REFRESH_ALL_COUNT <= 0 && REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1)) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                    { 
                    __context__.SourceCodeLine = 223;
                    // For counter 2 the line sent is "2,LSsrc" followed by a line feed.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )  + ",LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 224;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 221;
                    } 
                
                __context__.SourceCodeLine = 227;
                REFRESH_ALL_COUNT = (ushort) ( 0 ) ; 
                ushort __FN_FOREND_VAL__2 = (ushort)( 3 ); 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                // Same sweep for the reduced slots. The counter is reset to 0 first, because after
                // the previous loop it holds 4.
                for ( ; ((__FN_FORSTEP_VAL__2 > 0)  && (REFRESH_ALL_COUNT >= 0 && REFRESH_ALL_COUNT <= __FN_FOREND_VAL__2)) || ((__FN_FORSTEP_VAL__2 < 0) && (REFRESH_ALL_COUNT <= 0 && REFRESH_ALL_COUNT >= __FN_FOREND_VAL__2)) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__2 ) ) 
                    { 
                    __context__.SourceCodeLine = 229;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )  + ",RSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 230;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 227;
                    } 
                
                __context__.SourceCodeLine = 233;
                GET_SOURCE_STATUS (  __context__  ) ; 
                __context__.SourceCodeLine = 235;
                // A final pause lets the last status replies arrive and be parsed before the
                // module reports itself initialized.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 236;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Stills Library initialized"  ) ; 
                __context__.SourceCodeLine = 237;
                // The pulse signals completion, so a next module chained on this output can start
                // its own refresh only after this one has finished sending.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 238;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 239;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 240;
                // Reopening the gate last ensures that requests are accepted only after the
                // feedback has been refreshed.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
                // Exceptions from the body go to ObjectCatchHandler and the finally handler runs
                // in every case, so the handler returns normally even when the body fails.
                return this;
                
            }
            
        
        
        /// <summary>
        /// Re-queries the source of one large slot. Button k sends the query for zero-based slot
        /// k-1, and the reply updates LARGE_STILL_LIBRARY_SOURCE_VALUE through TRAITE_RX.
        /// </summary>
        object CHECK_FRAME_INFOS_PB_OnPush_1 ( object __EventInfo__ )
        
            { 
            var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 245;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 247;
                // GetLastModifiedArrayIndex gives the one-based index of the pushed button, so
                // button 3 sends "2,LSsrc".
                ASKED_FRAME = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                __context__.SourceCodeLine = 248;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_FRAME ) )  + ",LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 252;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    
    /// <summary>
    /// Re-queries the source of one reduced slot in the same way, with the RSsrc token. Button k
    /// asks about zero-based slot k-1.
    /// </summary>
    object CHECK_LOGO_INFOS_PB_OnPush_2 ( object __EventInfo__ )
    
        { 
        var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 258;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 260;
            // The slot number goes into ASKED_FRAME, the same field the frame-info handler writes.
            ASKED_FRAME = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
            __context__.SourceCodeLine = 261;
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_FRAME ) )  + ",RSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 265;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
            }
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Toggles AUTO_UPDATE_FB between 0 and 1 while the module is ready. The slot-set handlers read it
/// to decide whether to follow an assignment with an update command.
/// </summary>
private object AUTO_UPDATE_PB_OnPush_3 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 272;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 274;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 275;
            AUTO_UPDATE_FB.Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 277;
            AUTO_UPDATE_FB.Value = (ushort) ( 1 ) ; 
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 281;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Asks the device to update one large slot. Button k sends "k-1,LSupd", so button 1 sends
/// "0,LSupd".
/// </summary>
object LARGE_STILL_UPDATE_PB_OnPush_4 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 287;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 289;
        // The one-based button index is stored and decremented only when the command string is
        // built.
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 290;
        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + ",LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 294;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Same as the large update handler, but with the RSupd token for the reduced slots.
/// </summary>
object REDUCED_STILL_UPDATE_PB_OnPush_5 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 300;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 302;
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 303;
        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + ",RSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 307;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Assigns a library source to large slot 0. Values 1 to 100 are validated and then assigned; 0
/// clears the slot; values above 100 are ignored without a message. The assignment is refused if
/// the chosen source, or the source currently on the SET_2 input, is flagged dual or 4K.
/// </summary>
object LARGE_STILL_LIBRARY_SOURCE_SET_1_OnChange_6 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 313;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 315;
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 316;
        // Any value above 100 falls through every branch, so nothing is sent and no message is
        // shown.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue <= 100))  ) ) 
            {
            __context__.SourceCodeLine = 318;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 320;
                // Fresh status queries for the chosen source go out first. The pause gives their
                // replies a chance to reach FROM_LIVECORE and be parsed before the feedback is
                // read below; a reply that arrives later leaves the check using the values already
                // held.
                GET_STILL_X_STATUS (  __context__ , (ushort)( LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue )) ; 
                __context__.SourceCodeLine = 321;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 322;
                // Validity comes from the feedback output for that source number, not from the
                // analog value itself.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_VALIDITY_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue ].Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 324;
                    // The expression reduces to: neither the chosen source nor the source on SET_2
                    // is dual, and neither is 4K. The last 4K test on SET_2 repeats one already
                    // made, so it does not change the result.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 0 ) ) )  ) ) && Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 0 ) ) )  ) ) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 0 ) ) )  ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 326;
                        // The source number is followed directly by the token, with no comma
                        // between them. Choosing source 7 sends "0,7LSsrc" followed by a line
                        // feed.
                        TO_LIVECORE [ 1]  .UpdateValue ( "0," + Functions.ItoA (  (int) ( LARGE_STILL_LIBRARY_SOURCE_SET_1  .UshortValue ) )  + "LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 327;
                        // With auto update on, the assignment is followed at once by an update
                        // command for slot 0.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 328;
                            TO_LIVECORE [ 1]  .UpdateValue ( "0,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 332;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Still is dual or 4K or both. Only frame 2 & 4 are allowed"  ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 336;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not valid"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 340;
                // Clearing slot 0 is sent only if the source on SET_2 is neither dual nor 4K;
                // otherwise the message points to the SET_2 input.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 0 ) ) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 341;
                    TO_LIVECORE [ 1]  .UpdateValue ( "0,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 343;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is dual, use frame 2 to remove source"  ) ; 
                    }
                
                __context__.SourceCodeLine = 344;
                // This update command is sent whenever auto update is on, even when the clear
                // above was refused.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 345;
                    TO_LIVECORE [ 1]  .UpdateValue ( "0,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                }
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 351;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Assigns a library source to large slot 1. It validates the source as the slot 0 handler does but
/// has no dual or 4K check. On 0 it clears slot 1, and also slot 0 when the source shown on output
/// 2 is dual or 4K.
/// </summary>
object LARGE_STILL_LIBRARY_SOURCE_SET_2_OnChange_7 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 356;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 358;
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 359;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue <= 100))  ) ) 
            {
            __context__.SourceCodeLine = 361;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 363;
                GET_STILL_X_STATUS (  __context__ , (ushort)( LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue )) ; 
                __context__.SourceCodeLine = 364;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 365;
                // Only validity is tested here, so a dual or 4K source can be assigned through
                // this input.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_VALIDITY_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ].Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 367;
                    TO_LIVECORE [ 1]  .UpdateValue ( "1," + Functions.ItoA (  (int) ( LARGE_STILL_LIBRARY_SOURCE_SET_2  .UshortValue ) )  + "LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 368;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                        {
                        __context__.SourceCodeLine = 369;
                        TO_LIVECORE [ 1]  .UpdateValue ( "1,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 372;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not valid"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 376;
                // Output 2 holds slot 1's current source as reported by LSsrc replies. If that
                // source is dual or 4K, TRAITE_RX has mirrored it onto output 1, so slot 0 is
                // cleared as well.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ 2 ].Value ].Value == 1)) || Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ 2 ].Value ].Value == 1 ) ) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 377;
                    TO_LIVECORE [ 1]  .UpdateValue ( "0,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 378;
                // Slot 1 is cleared in either case, after any clear of slot 0.
                TO_LIVECORE [ 1]  .UpdateValue ( "1,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 379;
                // With auto update on, update commands go out for both slots 0 and 1, whether or
                // not slot 0 was cleared.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 381;
                    TO_LIVECORE [ 1]  .UpdateValue ( "0,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 382;
                    TO_LIVECORE [ 1]  .UpdateValue ( "1,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                }
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 389;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Assigns a library source to large slot 2, mirroring the slot 0 handler but paired with the SET_4
/// input. The source is refused if it or the source on SET_4 is dual or 4K, and a clear is refused
/// when the source on SET_4 is dual or 4K.
/// </summary>
object LARGE_STILL_LIBRARY_SOURCE_SET_3_OnChange_8 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 395;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 397;
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 398;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue <= 100))  ) ) 
            {
            __context__.SourceCodeLine = 400;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 402;
                GET_STILL_X_STATUS (  __context__ , (ushort)( LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue )) ; 
                __context__.SourceCodeLine = 403;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 404;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_VALIDITY_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue ].Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 406;
                    // Same reduction as in the slot 0 handler: all four dual and 4K flags for the
                    // sources on SET_3 and SET_4 must be 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 0 ) ) )  ) ) && Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 0 ) ) )  ) ) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 0 ) ) )  ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 408;
                        TO_LIVECORE [ 1]  .UpdateValue ( "2," + Functions.ItoA (  (int) ( LARGE_STILL_LIBRARY_SOURCE_SET_3  .UshortValue ) )  + "LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 409;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 410;
                            TO_LIVECORE [ 1]  .UpdateValue ( "2,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 414;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Still is dual. Only frame 2 & 4 are allowed"  ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 418;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not valid"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 422;
                // The clear is gated on the source currently on SET_4, as the slot 0 clear is
                // gated on SET_2.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 0)) && Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 0 ) ) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 423;
                    TO_LIVECORE [ 1]  .UpdateValue ( "2,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 425;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is dual, use frame 4 to remove source"  ) ; 
                    }
                
                __context__.SourceCodeLine = 426;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 427;
                    TO_LIVECORE [ 1]  .UpdateValue ( "2,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                }
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 433;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Assigns a library source to large slot 3, mirroring the slot 1 handler. It checks validity only,
/// and on 0 it clears slot 3, plus slot 2 when output 4's source is dual or 4K.
/// </summary>
object LARGE_STILL_LIBRARY_SOURCE_SET_4_OnChange_9 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 438;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 440;
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 441;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue <= 100))  ) ) 
            {
            __context__.SourceCodeLine = 443;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 445;
                GET_STILL_X_STATUS (  __context__ , (ushort)( LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue )) ; 
                __context__.SourceCodeLine = 446;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 447;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_VALIDITY_FB[ LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ].Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 449;
                    TO_LIVECORE [ 1]  .UpdateValue ( "3," + Functions.ItoA (  (int) ( LARGE_STILL_LIBRARY_SOURCE_SET_4  .UshortValue ) )  + "LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 450;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                        {
                        __context__.SourceCodeLine = 451;
                        TO_LIVECORE [ 1]  .UpdateValue ( "3,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 454;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not valid"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 458;
                // Output 4 holds slot 3's reported source; when it is dual or 4K, slot 2 is
                // cleared first, in the same way as the slot 1 clear above.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_DUAL_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ 4 ].Value ].Value == 1)) || Functions.TestForTrue( Functions.BoolToInt( LIBRARY_SOURCE_IS_4K_FB[ LARGE_STILL_LIBRARY_SOURCE_VALUE[ 4 ].Value ].Value == 1 ) ) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 459;
                    TO_LIVECORE [ 1]  .UpdateValue ( "2,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 460;
                TO_LIVECORE [ 1]  .UpdateValue ( "3,0LSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 461;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 463;
                    TO_LIVECORE [ 1]  .UpdateValue ( "2,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 464;
                    TO_LIVECORE [ 1]  .UpdateValue ( "3,LSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                }
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 471;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Assigns a library source to one of the four reduced slots. Input k maps to zero-based slot k-1,
/// and the source must be valid and flagged reduced. A value of 0 clears the slot and requests an
/// update in one send, whatever AUTO_UPDATE_FB is.
/// </summary>
object REDUCED_STILL_LIBRARY_SOURCE_SET_OnChange_10 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 477;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 479;
        // All four inputs share this handler, so the one-based index of the input that changed
        // selects both the value to read and the slot number to send.
        ASKED_STILL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 480;
        // Values above 100 are ignored silently, as in the large-slot handlers.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue <= 100))  ) ) 
            {
            __context__.SourceCodeLine = 482;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 484;
                GET_STILL_X_STATUS (  __context__ , (ushort)( REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue )) ; 
                __context__.SourceCodeLine = 485;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 486;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_VALIDITY_FB[ REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue ].Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 488;
                    // The reduced flag comes from SLred replies, so a source reported as large is
                    // refused with the incompatible-format message.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIBRARY_SOURCE_IS_REDUCED_FB[ REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue ].Value == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 490;
                        // Input 2 set to source 15 sends "1,15RSsrc" followed by a line feed, and
                        // then "1,RSupd" if auto update is on.
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + "," + Functions.ItoA (  (int) ( REDUCED_STILL_LIBRARY_SOURCE_SET[ ASKED_STILL ].UshortValue ) )  + "RSsrc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 491;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTO_UPDATE_FB.Value == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 492;
                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + ",RSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 495;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not reduced. Incompatible format !"  ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 498;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Still is not valid"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 501;
                // Clear and update are sent together in a single string, unlike the large slots.
                // Input 2 set to 0 sends "1,0RSsrc" and "1,RSupd", each ended by a line feed.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + ",0RSsrc" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( (ASKED_STILL - 1) ) )  + ",RSupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                }
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 506;
        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
        }
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Runs whenever serial data is added to FROM_LIVECORE. It starts TRAITE_RX only when no parse is
/// running; otherwise the running loop takes the new data.
/// </summary>
object FROM_LIVECORE_OnChange_11 ( object __EventInfo__ )

    { 
    var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 512;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
        { 
        __context__.SourceCodeLine = 513;
        TRAITE_RX (  __context__  ) ; 
        }
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

#endregion


/// <summary>
/// Start-up routine: zeroes the four large and four reduced slot outputs and all six 100-wide
/// feedback arrays, so nothing is reported before the first REFRESH_ALL. It shares
/// REFRESH_ALL_COUNT as its loop counter.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    __context__.SourceCodeLine = 522;
    ushort __FN_FOREND_VAL__1 = (ushort)( 4 ); 
    int __FN_FORSTEP_VAL__1 = (int)1; 
    // Counter values 1 to 4 cover every element of the one-based slot output arrays.
    for ( REFRESH_ALL_COUNT  = (ushort) ( 1 ) ; ((__FN_FORSTEP_VAL__1 > 0)  && (REFRESH_ALL_COUNT >= 1 && REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1)) || ((__FN_FORSTEP_VAL__1 < 0) && (REFRESH_ALL_COUNT <= 1 && REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1)) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
        { 
        __context__.SourceCodeLine = 524;
        LARGE_STILL_LIBRARY_SOURCE_VALUE[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 525;
        REDUCED_STILL_LIBRARY_SOURCE_VALUE[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 522;
        } 
    
    __context__.SourceCodeLine = 527;
    ushort __FN_FOREND_VAL__2 = (ushort)( 100 ); 
    int __FN_FORSTEP_VAL__2 = (int)1; 
    // Counter values 1 to 100 cover every element of the six feedback arrays. The loop leaves
    // REFRESH_ALL_COUNT at 101, which the refresh handler resets before it uses the counter.
    for ( REFRESH_ALL_COUNT  = (ushort) ( 1 ) ; ((__FN_FORSTEP_VAL__2 > 0)  && (REFRESH_ALL_COUNT >= 1 && REFRESH_ALL_COUNT <= __FN_FOREND_VAL__2)) || ((__FN_FORSTEP_VAL__2 < 0) && (REFRESH_ALL_COUNT <= 1 && REFRESH_ALL_COUNT >= __FN_FOREND_VAL__2)) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__2 ) ) 
        { 
        __context__.SourceCodeLine = 529;
        LIBRARY_SOURCE_VALIDITY_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 530;
        LIBRARY_SOURCE_IS_USED_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 531;
        LIBRARY_SOURCE_IS_LARGE_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 532;
        LIBRARY_SOURCE_IS_REDUCED_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 533;
        LIBRARY_SOURCE_IS_DUAL_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 534;
        LIBRARY_SOURCE_IS_4K_FB[ REFRESH_ALL_COUNT]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 527;
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    

/// <summary>
/// Allocates buffers and arrays, creates every signal at the position given by its constant, adds
/// it to the matching signal list, then attaches the push and change handlers and registers the
/// storage structure. Signals must exist before their handlers are attached to them.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new SplusNVRAM( this ); 
    // Nine elements per array allow indexes 0 to 8.
    MEM_FRAME_NAME_VALIDITY  = new ushort[ 9 ];
    MEM_LOGO_NAME_VALIDITY  = new ushort[ 9 ];
    // The size is 101 rather than 100 so that source numbers can be used as indexes without
    // subtracting one.
    LIBRARY_SOURCE_VALIDITY_VALUE  = new ushort[ 101 ];
    // The capacities set the maximum length of each string: 250 for one outgoing query block and
    // 50 for one reply line.
    REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
    STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
    TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
    LEFT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
    RIGHT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
    
    MEM_FRAME_NAME = new CrestronString[ 9 ];
    for( uint i = 0; i < 9; i++ )
        MEM_FRAME_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        
    MEM_LOGO_NAME = new CrestronString[ 9 ];
    for( uint i = 0; i < 9; i++ )
        MEM_LOGO_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        
    REFRESH_ALL = new DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    AUTO_UPDATE_PB = new DigitalInput( AUTO_UPDATE_PB__DigitalInput__, this );
    m_DigitalInputList.Add( AUTO_UPDATE_PB__DigitalInput__, AUTO_UPDATE_PB );
    
    // Signal arrays are one-based, so element i+1 gets position base+i. For frame buttons that is
    // digital inputs 2 to 5.
    CHECK_FRAME_INFOS_PB = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        // The second position argument passes the array's base along with the element's own
        // position.
        CHECK_FRAME_INFOS_PB[i+1] = new DigitalInput( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB[i+1] );
    }
    
    CHECK_LOGO_INFOS_PB = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        CHECK_LOGO_INFOS_PB[i+1] = new DigitalInput( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB[i+1] );
    }
    
    LARGE_STILL_UPDATE_PB = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LARGE_STILL_UPDATE_PB[i+1] = new DigitalInput( LARGE_STILL_UPDATE_PB__DigitalInput__ + i, LARGE_STILL_UPDATE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( LARGE_STILL_UPDATE_PB__DigitalInput__ + i, LARGE_STILL_UPDATE_PB[i+1] );
    }
    
    REDUCED_STILL_UPDATE_PB = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        REDUCED_STILL_UPDATE_PB[i+1] = new DigitalInput( REDUCED_STILL_UPDATE_PB__DigitalInput__ + i, REDUCED_STILL_UPDATE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( REDUCED_STILL_UPDATE_PB__DigitalInput__ + i, REDUCED_STILL_UPDATE_PB[i+1] );
    }
    
    LARGE_STILL_LIBRARY_SOURCE_SET_1 = new AnalogInput( LARGE_STILL_LIBRARY_SOURCE_SET_1__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LARGE_STILL_LIBRARY_SOURCE_SET_1__AnalogSerialInput__, LARGE_STILL_LIBRARY_SOURCE_SET_1 );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_2 = new AnalogInput( LARGE_STILL_LIBRARY_SOURCE_SET_2__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LARGE_STILL_LIBRARY_SOURCE_SET_2__AnalogSerialInput__, LARGE_STILL_LIBRARY_SOURCE_SET_2 );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_3 = new AnalogInput( LARGE_STILL_LIBRARY_SOURCE_SET_3__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LARGE_STILL_LIBRARY_SOURCE_SET_3__AnalogSerialInput__, LARGE_STILL_LIBRARY_SOURCE_SET_3 );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_4 = new AnalogInput( LARGE_STILL_LIBRARY_SOURCE_SET_4__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LARGE_STILL_LIBRARY_SOURCE_SET_4__AnalogSerialInput__, LARGE_STILL_LIBRARY_SOURCE_SET_4 );
    
    REDUCED_STILL_LIBRARY_SOURCE_SET = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        REDUCED_STILL_LIBRARY_SOURCE_SET[i+1] = new AnalogInput( REDUCED_STILL_LIBRARY_SOURCE_SET__AnalogSerialInput__ + i, REDUCED_STILL_LIBRARY_SOURCE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( REDUCED_STILL_LIBRARY_SOURCE_SET__AnalogSerialInput__ + i, REDUCED_STILL_LIBRARY_SOURCE_SET[i+1] );
    }
    
    FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        // The receive buffer holds up to 5000 characters of unparsed device data.
        FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
        m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
    }
    
    REFRESH_IN_PROGRESS_FB = new DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    REFRESH_SMARTGRAPHIC_OS = new DigitalOutput( REFRESH_SMARTGRAPHIC_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_SMARTGRAPHIC_OS__DigitalOutput__, REFRESH_SMARTGRAPHIC_OS );
    
    AUTO_UPDATE_FB = new DigitalOutput( AUTO_UPDATE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUTO_UPDATE_FB__DigitalOutput__, AUTO_UPDATE_FB );
    
    // One output per library source, at positions 4 to 103. The other five feedback arrays follow
    // in blocks of 100.
    LIBRARY_SOURCE_VALIDITY_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_VALIDITY_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_VALIDITY_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_VALIDITY_FB__DigitalOutput__ + i, LIBRARY_SOURCE_VALIDITY_FB[i+1] );
    }
    
    LIBRARY_SOURCE_IS_USED_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_IS_USED_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_IS_USED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_IS_USED_FB__DigitalOutput__ + i, LIBRARY_SOURCE_IS_USED_FB[i+1] );
    }
    
    LIBRARY_SOURCE_IS_LARGE_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_IS_LARGE_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_IS_LARGE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_IS_LARGE_FB__DigitalOutput__ + i, LIBRARY_SOURCE_IS_LARGE_FB[i+1] );
    }
    
    LIBRARY_SOURCE_IS_REDUCED_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_IS_REDUCED_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_IS_REDUCED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_IS_REDUCED_FB__DigitalOutput__ + i, LIBRARY_SOURCE_IS_REDUCED_FB[i+1] );
    }
    
    LIBRARY_SOURCE_IS_DUAL_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_IS_DUAL_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_IS_DUAL_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_IS_DUAL_FB__DigitalOutput__ + i, LIBRARY_SOURCE_IS_DUAL_FB[i+1] );
    }
    
    LIBRARY_SOURCE_IS_4K_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        LIBRARY_SOURCE_IS_4K_FB[i+1] = new DigitalOutput( LIBRARY_SOURCE_IS_4K_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LIBRARY_SOURCE_IS_4K_FB__DigitalOutput__ + i, LIBRARY_SOURCE_IS_4K_FB[i+1] );
    }
    
    // Four large slot outputs at analog positions 0 to 3. The reduced slot outputs that follow
    // take 4 to 7.
    LARGE_STILL_LIBRARY_SOURCE_VALUE = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        LARGE_STILL_LIBRARY_SOURCE_VALUE[i+1] = new AnalogOutput( LARGE_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LARGE_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ + i, LARGE_STILL_LIBRARY_SOURCE_VALUE[i+1] );
    }
    
    REDUCED_STILL_LIBRARY_SOURCE_VALUE = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        REDUCED_STILL_LIBRARY_SOURCE_VALUE[i+1] = new AnalogOutput( REDUCED_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( REDUCED_STILL_LIBRARY_SOURCE_VALUE__AnalogSerialOutput__ + i, REDUCED_STILL_LIBRARY_SOURCE_VALUE[i+1] );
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
    
    
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    // Every element of an array gets the same handler, which uses GetLastModifiedArrayIndex to
    // tell which element fired.
    for( uint i = 0; i < 4; i++ )
        CHECK_FRAME_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_FRAME_INFOS_PB_OnPush_1, false ) );
    for( uint i = 0; i < 4; i++ )
        CHECK_LOGO_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_LOGO_INFOS_PB_OnPush_2, false ) );
    AUTO_UPDATE_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_UPDATE_PB_OnPush_3, false ) );
    for( uint i = 0; i < 4; i++ )
        LARGE_STILL_UPDATE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LARGE_STILL_UPDATE_PB_OnPush_4, false ) );
    for( uint i = 0; i < 4; i++ )
        REDUCED_STILL_UPDATE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( REDUCED_STILL_UPDATE_PB_OnPush_5, false ) );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_1.OnAnalogChange.Add( new InputChangeHandlerWrapper( LARGE_STILL_LIBRARY_SOURCE_SET_1_OnChange_6, false ) );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_2.OnAnalogChange.Add( new InputChangeHandlerWrapper( LARGE_STILL_LIBRARY_SOURCE_SET_2_OnChange_7, false ) );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_3.OnAnalogChange.Add( new InputChangeHandlerWrapper( LARGE_STILL_LIBRARY_SOURCE_SET_3_OnChange_8, false ) );
    
    LARGE_STILL_LIBRARY_SOURCE_SET_4.OnAnalogChange.Add( new InputChangeHandlerWrapper( LARGE_STILL_LIBRARY_SOURCE_SET_4_OnChange_9, false ) );
    
    for( uint i = 0; i < 4; i++ )
        REDUCED_STILL_LIBRARY_SOURCE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( REDUCED_STILL_LIBRARY_SOURCE_SET_OnChange_10, false ) );
    
    // Only serial changes on FROM_LIVECORE start parsing; the handler itself guards against a
    // parse already in progress.
    for( uint i = 0; i < 1; i++ )
        FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_11, false ) );
    
    // The storage structure has no members, so registering it only satisfies the NVRAM slot
    // expected by the base object.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM; 
    
    }
    
public override void LogosSimplSharpInitialize()
    {
    }

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base,
/// which does all construction work.
/// </summary>
public UserModuleClass_LIVECORE_STILL_LIBRARY_V3_01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer truth value instead of a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }


/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool.
/// </summary>
public class __CEvent__ : Crestron.SimplSharp.CEvent
{
	public __CEvent__() : base() {}
	public new void Close() { base.Close(); }
    
	public new int Reset() { return base.Reset() ? 1 : 0; }
	
	public new int Set() { return base.Set() ? 1 : 0; }
    
	/// <summary>
	/// Returns 1 if the event was signalled within the timeout and 0 if the wait timed out.
	/// </summary>
	public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
	
}

/// <summary>
/// Wraps CMutex in the same way, returning integer results.
/// </summary>
public class __CMutex__ : Crestron.SimplSharp.CMutex
{
	public __CMutex__() : base() {}
	public new void Close() { base.Close(); }
    
	public new void ReleaseMutex() { base.ReleaseMutex(); }
	
	/// <summary>
	/// Returns 1 when the mutex is acquired and 0 otherwise.
	/// </summary>
	public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
	
}

}
}

/*
 * Links one screen, chosen by the NUM_SCREEN parameter, to a device reached through the
 * TO_LIVECORE and FROM_LIVECORE serial signals. It mirrors that screen's confidence state onto
 * feedback outputs and turns changes on the set inputs into commands. A REFRESH_ALL push clears
 * MODULE_READY, sends a fixed series of queries and sets MODULE_READY again at the end; until it
 * is 1 the preset and widget handlers only post a message, and the layout handler does nothing.
 * Replies build up in the FROM_LIVECORE buffer, where TRAITE_RX parses them line by line: it
 * matches a five-letter tag and, in most cases, writes the value only when the reply's screen
 * number equals NUM_SCREEN. Parsing uses shared fields (STRING_TO_PARSE, TRASH, DATA1 to DATA3),
 * and TRAITE_BUFFER_IN_PROGRESS stops a second buffer event from starting a parse while one is
 * running.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_CONFIDENCE_V3_01
{
    /// <summary>
    /// S+ module object. LogosSplusInitialize must run before any handler, because it creates every
    /// signal and string the handlers touch and attaches the handlers to their inputs.
    /// </summary>
    public class UserModuleClass_LIVECORE_CONFIDENCE_V3_01 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// A rising edge starts the full query sequence in REFRESH_ALL_OnPush_0. Pressing it again
        /// clears MODULE_READY until that run finishes.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// Requested preset, counted from 1. Only 1 to 4 are accepted, and the value is sent to the
        /// device counted from 0.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CONFIDENCE_PRESET_SET;
        /// <summary>
        /// Layout value. It is sent as it stands with the COlay command, and no range check is
        /// made.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CONFIDENCE_LAYOUT_TYPE_SET;
        /// <summary>
        /// Four widget inputs, indexed 1 to 4, that map to the COsca, COscb, COscc and COscd
        /// commands. Values above 56 are refused with a message.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> WIDGET_SOURCE_SET;
        /// <summary>
        /// Receive buffer of up to 1000 characters. TRAITE_RX takes complete lines out of it, each
        /// ending in carriage return and line feed.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_LIVECORE;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once near the end of each refresh, after every query has been sent.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput SCREEN_IS_CONFIDENCE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONFIDENCE_DISPLAY_IS_VALID_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONFIDENCE_PRESET_LOADING_FB;
        /// <summary>
        /// Sixteen flags indexed from 1. They are set from CMval replies, whose index counts from 0
        /// and is shifted up by one.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> CONFIDENCE_PRESET_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONFIDENCE_RESSOURCES_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONFIDENCE_RESSOURCES_USED_FB;
        /// <summary>
        /// Preset reported by CMloa replies for this screen, converted to count from 1.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput CONFIDENCE_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONFIDENCE_LAYOUT_TYPE_FB;
        /// <summary>
        /// Element n holds the source from the COsc reply for widget n, with the final letters a to
        /// d giving 1 to 4.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> WIDGET_SOURCE_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> CONFIDENCE_WIDGET_WIDTH_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> CONFIDENCE_WIDGET_HEIGHT_FB;
        /// <summary>
        /// Single status text line, written by the refresh and by the refusal branches of the set
        /// handlers.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Single command output. Every query and command written here ends in a line feed
        /// (character 10).
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_LIVECORE;
        /// <summary>
        /// Screen number this instance follows. It is placed in outgoing queries and commands and
        /// compared with the screen field of most replies.
        /// </summary>
        UShortParameter NUM_SCREEN;
        /// <summary>
        /// Set to 0 at the start of a refresh and to 1 at its end. The three set handlers act only
        /// while it is 1.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter for the CMval queries in the refresh. It is held as a field, not a local.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Re-entry guard. It is 1 while TRAITE_RX is draining the buffer and 0 otherwise.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1, DATA2 and DATA3 hold the numbers parsed from the current reply line. Which field
        /// is the screen and which is the value depends on the tag.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        /// <summary>
        /// One reply line, holding up to 50 characters. It is used up in place as each field is cut
        /// off its front.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the text cut from the front of STRING_TO_PARSE. Numeric fields are read from it
        /// with Atoi, which takes the digits and ignores the trailing comma.
        /// </summary>
        CrestronString TRASH;
        ushort ASKED_CONFIDENCE_PRESET = 0;
        ushort ASKED_WIDGET = 0;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Signal index constants. Each signal kind is numbered separately, and array signals take
        /// consecutive indexes from their base. So WIDGET_SOURCE_SET uses analog inputs 2 to 5, and
        /// FROM_LIVECORE follows at 6.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint CONFIDENCE_PRESET_SET__AnalogSerialInput__ = 0;
        const uint CONFIDENCE_LAYOUT_TYPE_SET__AnalogSerialInput__ = 1;
        const uint WIDGET_SOURCE_SET__AnalogSerialInput__ = 2;
        const uint FROM_LIVECORE__AnalogSerialInput__ = 6;
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint SCREEN_IS_CONFIDENCE_FB__DigitalOutput__ = 2;
        const uint CONFIDENCE_DISPLAY_IS_VALID_FB__DigitalOutput__ = 3;
        const uint CONFIDENCE_PRESET_LOADING_FB__DigitalOutput__ = 4;
        /// <summary>
        /// The sixteen preset availability outputs take digital indexes 5 to 20.
        /// </summary>
        const uint CONFIDENCE_PRESET_AVAILABLE_FB__DigitalOutput__ = 5;
        const uint CONFIDENCE_RESSOURCES_AVAILABLE_FB__AnalogSerialOutput__ = 0;
        const uint CONFIDENCE_RESSOURCES_USED_FB__AnalogSerialOutput__ = 1;
        const uint CONFIDENCE_PRESET_FB__AnalogSerialOutput__ = 2;
        const uint CONFIDENCE_LAYOUT_TYPE_FB__AnalogSerialOutput__ = 3;
        /// <summary>
        /// The widget source, width and height outputs take four indexes each: 4 to 7, 8 to 11 and
        /// 12 to 15. The two string outputs continue the same numbering at 16 and 17.
        /// </summary>
        const uint WIDGET_SOURCE_FB__AnalogSerialOutput__ = 4;
        const uint CONFIDENCE_WIDGET_WIDTH_FB__AnalogSerialOutput__ = 8;
        const uint CONFIDENCE_WIDGET_HEIGHT_FB__AnalogSerialOutput__ = 12;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 16;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 17;
        const uint NUM_SCREEN__Parameter__ = 10;
        /// <summary>
        /// Takes every complete line out of FROM_LIVECORE[1]. A trailing partial line stays in the
        /// buffer until its carriage return and line feed arrive. The while test runs again after
        /// each line, so data that arrives during the loop is handled in the same call. Tags are
        /// tested in a fixed order, and each line is handled by the first tag found anywhere in it.
        /// A line with no known tag is removed from the buffer and dropped.
        /// </summary>
        private void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            // Set before the loop so that FROM_LIVECORE_OnChange_4 does not start a second pass
            // over the same buffer.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r\n" , FROM_LIVECORE[ 1 ] ) > 0 ))  ) ) 
                { 
                // Remove cuts the buffer up to and including the first carriage return and line
                // feed, so the line keeps its terminator. Atoi skips the terminator when the last
                // field is read.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_LIVECORE [ 1 ] ) + ""  ) ; 
                if ( Functions.TestForTrue  ( ( Functions.Find( "SCico" , STRING_TO_PARSE ))  ) ) 
                    { 
                    // Everything up to and including the tag is discarded, so any text before the
                    // tag does not matter. The next cut takes the screen number and its comma.
                    // Example: SCico2,1 followed by CR LF gives DATA1 2 and DATA2 1, so with
                    // NUM_SCREEN 2 the output is set to 1.
                    TRASH  .UpdateValue ( Functions.Remove ( "SCico" , STRING_TO_PARSE )  ) ; 
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    // Replies for other screens are ignored. The same check guards every tag
                    // except CMval, which has no screen field, and CMloa, which checks its second
                    // field instead.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                        {
                        SCREEN_IS_CONFIDENCE_FB  .Value = (ushort) ( DATA2 ) ; 
                        }
                    
                    } 
                
                else 
                    {
                    // COsva, COrem, COrec, COlay and the four COsc tags below all share the SCico
                    // layout: tag, screen, comma, value.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "COsva" , STRING_TO_PARSE ))  ) ) 
                        { 
                        TRASH  .UpdateValue ( Functions.Remove ( "COsva" , STRING_TO_PARSE )  ) ; 
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                            {
                            CONFIDENCE_DISPLAY_IS_VALID_FB  .Value = (ushort) ( DATA2 ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        if ( Functions.TestForTrue  ( ( Functions.Find( "COrem" , STRING_TO_PARSE ))  ) ) 
                            { 
                            TRASH  .UpdateValue ( Functions.Remove ( "COrem" , STRING_TO_PARSE )  ) ; 
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                {
                                // Analog feedback takes the Atoi result cast to ushort, so the
                                // device's number is passed straight through.
                                CONFIDENCE_RESSOURCES_AVAILABLE_FB  .Value = (ushort) ( DATA2 ) ; 
                                }
                            
                            } 
                        
                        else 
                            { 
                            if ( Functions.TestForTrue  ( ( Functions.Find( "COrec" , STRING_TO_PARSE ))  ) ) 
                                { 
                                TRASH  .UpdateValue ( Functions.Remove ( "COrec" , STRING_TO_PARSE )  ) ; 
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                    {
                                    CONFIDENCE_RESSOURCES_USED_FB  .Value = (ushort) ( DATA2 ) ; 
                                    }
                                
                                } 
                            
                            else 
                                { 
                                // CMval carries an index counted from 0 and a flag, with no screen
                                // number. Every instance that receives it therefore applies it.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "CMval" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    TRASH  .UpdateValue ( Functions.Remove ( "CMval" , STRING_TO_PARSE )  ) ; 
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    // The index is shifted to count from 1. Example: CMval3,1 sets
                                    // CONFIDENCE_PRESET_AVAILABLE_FB[4] to 1.
                                    CONFIDENCE_PRESET_AVAILABLE_FB[ DATA1 + 1 ]  .Value = (ushort) ( DATA2 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    // CMloa has three fields: the preset counted from 0, the
                                    // screen, then the loading state. Example: CMloa1,2,0 with
                                    // NUM_SCREEN 2 sets CONFIDENCE_PRESET_FB to 2 and
                                    // CONFIDENCE_PRESET_LOADING_FB to 0.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "CMloa" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        TRASH  .UpdateValue ( Functions.Remove ( "CMloa" , STRING_TO_PARSE )  ) ; 
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        // A third cut removes one more comma-ended field if the
                                        // reply has one. DATA3 is read from whatever text is left.
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA2 == NUM_SCREEN  .Value))  ) ) 
                                            { 
                                            // Converted back to count from 1, the numbering that
                                            // CONFIDENCE_PRESET_SET and the availability flags
                                            // use.
                                            CONFIDENCE_PRESET_FB  .Value = (ushort) ( (ushort)(DATA1) + 1 ) ; 
                                            CONFIDENCE_PRESET_LOADING_FB  .Value = (ushort) ( DATA3 ) ; 
                                            }
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "COlay" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            TRASH  .UpdateValue ( Functions.Remove ( "COlay" , STRING_TO_PARSE )  ) ; 
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                                {
                                                CONFIDENCE_LAYOUT_TYPE_FB  .Value = (ushort) ( DATA2 ) ; 
                                                }
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            // One tag per widget. The final letter picks
                                            // WIDGET_SOURCE_FB index 1 to 4, and the value is the
                                            // source number.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "COsca" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                TRASH  .UpdateValue ( Functions.Remove ( "COsca" , STRING_TO_PARSE )  ) ; 
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                                    {
                                                    WIDGET_SOURCE_FB  [ 1 ]  .Value = (ushort) ( DATA2 ) ; 
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "COscb" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    TRASH  .UpdateValue ( Functions.Remove ( "COscb" , STRING_TO_PARSE )  ) ; 
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                                        {
                                                        WIDGET_SOURCE_FB  [ 2 ]  .Value = (ushort) ( DATA2 ) ; 
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    { 
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "COscc" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        TRASH  .UpdateValue ( Functions.Remove ( "COscc" , STRING_TO_PARSE )  ) ; 
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                                            {
                                                            WIDGET_SOURCE_FB  [ 3 ]  .Value = (ushort) ( DATA2 ) ; 
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "COscd" , STRING_TO_PARSE ))  ) ) 
                                                            { 
                                                            TRASH  .UpdateValue ( Functions.Remove ( "COscd" , STRING_TO_PARSE )  ) ; 
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_SCREEN  .Value))  ) ) 
                                                                {
                                                                WIDGET_SOURCE_FB  [ 4 ]  .Value = (ushort) ( DATA2 ) ; 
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
            
            // Cleared only after the buffer holds no complete line, so the next buffer change can
            // start a new parse.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Refresh sequence. It marks the module not ready and busy, then sends five status queries
        /// for NUM_SCREEN with Delay(10) between them; Delay counts hundredths of a second, so each
        /// gap is 100 ms. It then sends 16 CMval queries and four widget source queries 10 ms
        /// apart. Replies are parsed separately by the FROM_LIVECORE handler, so the outputs update
        /// while this runs. The delays add up to roughly 1.8 seconds.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                
                //( 'MODULE_READY : We initialize all parameters' )
                MODULE_READY = (ushort) ( 0 ) ; 
                //( 'REFRESH_IN_PROGRESS_FB : MODULE send parameters from preio (Busy)' )
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                // Status text shown while the queries go out. It is replaced by the initialized
                // message near the end.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Confidence initializing"  ) ; 
                // Query format is the screen number, a comma and the tag, ended by a line feed.
                // Example with NUM_SCREEN 2: "2,SCico" then LF. Replies to it are matched by the
                // SCico branch of TRAITE_RX.
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",SCico" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COsva" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COrem" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COrec" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COlay" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                //( 'REFRESH Files available function' )
                {
                    // Sends CMval for indexes 0 to 15. After the parser's +1 shift these map to
                    // the 16 availability flags. These queries carry the index, not the screen.
                    int __FN_FORSTART_VAL__1 = (int) ( 0 ) ;
                    int __FN_FOREND_VAL__1 = (int) ( 15 ) ;
                    int __FN_FORSTEP_VAL__1 = (int)  ( 1 ) ;
                    
                    // Generated for loop. With a step of 1, the condition keeps the count between
                    // 0 and 15 inclusive, giving 16 queries.
                    for ( REFRESH_ALL_COUNT = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0  ? REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1 && REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1 : REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1 && REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",CMval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        } 
                    
                    
                    }
                
                // Source queries for widgets 1 to 4. Their replies fill WIDGET_SOURCE_FB through
                // the COsc branches.
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COsca" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 1 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COscb" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 1 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COscc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 1 ) ) ; 
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",COscd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                Functions.Delay (  (int) ( 1 ) ) ; 
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Confidence initialized"  ) ; 
                // One-second wait after the last query, before the end is signalled.
                Functions.Delay (  (int) ( 100 ) ) ; 
                // Pulse lasting one hundredth of a second.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                Functions.Delay (  (int) ( 10 ) ) ; 
                // Busy feedback drops only after the pulse and a further 100 ms.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                // From here on the preset, layout and widget handlers send commands.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
                    
                    
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Preset request. It is sent only when the module is ready, the value is 1 to 4 and that
    /// preset's availability flag is 1. C# &amp;&amp; stops before the availability array is
    /// indexed if the range test fails. Example: preset 3 on NUM_SCREEN 2, with flag 3 high, sends
    /// "2,2,1CMloa" then LF.
    /// </summary>
    object CONFIDENCE_PRESET_SET_OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                {
                //( 'SEND CONFIDENCE LOAD PRESET' )
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(CONFIDENCE_PRESET_SET  .UshortValue >= 1) ) && Functions.TestForTrue ( Functions.BoolToInt(CONFIDENCE_PRESET_SET  .UshortValue <= 4) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt(CONFIDENCE_PRESET_AVAILABLE_FB[ CONFIDENCE_PRESET_SET  .UshortValue ]  .Value == 1) ) ))  ) ) 
                    {
                    //( 'ON A RAJOUTÉ 1 POUR POUVOIR FAIRE LE TEST' )
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( CONFIDENCE_PRESET_SET  .UshortValue - 1 ) ) + "," + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1CMloa" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    { 
                    // Also reached for values outside 1 to 4, not only for presets reported as
                    // unavailable.
                    MESSAGE_TXT [ 1 ]  .UpdateValue ( "Asked preset not available"  ) ; 
                    }
                
                } 
            
            else 
                { 
                // The request is dropped, not queued, while a refresh has not finished.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Confidence not initialized"  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Layout request, acted on only when the module is ready. The unchecked value is sent between
/// 0COupd and 1COupd in one write. Example: layout 2 on screen 1 sends 0COupd LF, then 1,2COlay LF,
/// then 1COupd LF. When not ready, nothing is sent and no message is shown, unlike the other set
/// handlers.
/// </summary>
object CONFIDENCE_LAYOUT_TYPE_SET_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            {
            //( 'SEND LAYOUT TYPE COMMAND' )
            TO_LIVECORE [ 1 ]  .UpdateValue ( "0COupd" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( CONFIDENCE_LAYOUT_TYPE_SET  .UshortValue ) ) + "COlay" + Functions.Chr (  (int) ( 10 ) ) + "1COupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}
    /// <summary>
    /// Shared by all four widget inputs. GetLastModifiedArrayIndex tells which one changed.
    /// </summary>
    object WIDGET_SOURCE_SET_OnChange_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                {
                // Index of the changed input, 1 to 4. In the range check that follows, >= 0 always
                // holds for a ushort, so only values above 56 are refused.
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                //( 'SEND WIDGET_SOURCE CHOSEN' )
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt(WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue >= 0) ) && Functions.TestForTrue ( Functions.BoolToInt(WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue <= 56) ) ))  ) ) 
                    {
                    {
                        // The widget index picks the tag: 1 is COsca, 2 COscb, 3 COscc, 4 COscd.
                        // Example: widget 2 set to 7 on screen 1 sends 0COupd LF, then 1,7COscb
                        // LF, then 1COupd LF.
                        int __SPLS_TMPVAR__SWITCHEXPR__1 = (int)ASKED_WIDGET;
                        
                            { 
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHEXPR__1  == ( 1 )))  ) ) 
                                { 
                                TO_LIVECORE [ 1 ]  .UpdateValue ( "0COupd" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue ) ) + "COsca" + Functions.Chr (  (int) ( 10 ) ) + "1COupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHEXPR__1  == ( 2 )))  ) ) 
                                { 
                                TO_LIVECORE [ 1 ]  .UpdateValue ( "0COupd" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue ) ) + "COscb" + Functions.Chr (  (int) ( 10 ) ) + "1COupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHEXPR__1  == ( 3 )))  ) ) 
                                { 
                                TO_LIVECORE [ 1 ]  .UpdateValue ( "0COupd" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue ) ) + "COscc" + Functions.Chr (  (int) ( 10 ) ) + "1COupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHEXPR__1  == ( 4 )))  ) ) 
                                { 
                                TO_LIVECORE [ 1 ]  .UpdateValue ( "0COupd" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( WIDGET_SOURCE_SET [ ASKED_WIDGET]  .UshortValue ) ) + "COscd" + Functions.Chr (  (int) ( 10 ) ) + "1COupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                                } 
                            
                            }
                        
                    }
                    
                    
                    }
                
                else 
                    { 
                    // Shown for source values above 56.
                    MESSAGE_TXT [ 1 ]  .UpdateValue ( "Asked source not available"  ) ; 
                    }
                
                } 
            
            else 
                {
                // Change is dropped while a refresh has not finished.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Confidence not initialized"  ) ; 
                }
            }
            
            
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs on each FROM_LIVECORE change. If a parse is already running it does nothing, and the
/// running TRAITE_RX loop picks up the new data when it tests the buffer again.
/// </summary>
object FROM_LIVECORE_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
            {
            //( 'BUFFER_IN_PROGRESS : buffer is not in progress, we can parse' )
            TRAITE_RX (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}
    
    /// <summary>
    /// Creates every signal and string and registers each with the base lists under its index
    /// constant. Handlers are attached last.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // Fixed capacities of 250, 50 and 1000 characters. A reply line must fit in
        // STRING_TO_PARSE's 50.
        REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
        STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
        TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
        
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        SCREEN_IS_CONFIDENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_IS_CONFIDENCE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SCREEN_IS_CONFIDENCE_FB__DigitalOutput__, SCREEN_IS_CONFIDENCE_FB );
        
        CONFIDENCE_DISPLAY_IS_VALID_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONFIDENCE_DISPLAY_IS_VALID_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONFIDENCE_DISPLAY_IS_VALID_FB__DigitalOutput__, CONFIDENCE_DISPLAY_IS_VALID_FB );
        
        CONFIDENCE_PRESET_LOADING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONFIDENCE_PRESET_LOADING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONFIDENCE_PRESET_LOADING_FB__DigitalOutput__, CONFIDENCE_PRESET_LOADING_FB );
        
        // Arrays are indexed from 1, so element i+1 gets signal index base plus i.
        CONFIDENCE_PRESET_AVAILABLE_FB = new InOutArray<DigitalOutput>( 16, this );
        for( uint i = 0; i < 16; i++ )
        {
            CONFIDENCE_PRESET_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CONFIDENCE_PRESET_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( CONFIDENCE_PRESET_AVAILABLE_FB__DigitalOutput__ + i, CONFIDENCE_PRESET_AVAILABLE_FB[i+1] );
        }
        
        CONFIDENCE_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( CONFIDENCE_PRESET_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( CONFIDENCE_PRESET_SET__AnalogSerialInput__, CONFIDENCE_PRESET_SET );
        
        CONFIDENCE_LAYOUT_TYPE_SET = new Crestron.Logos.SplusObjects.AnalogInput( CONFIDENCE_LAYOUT_TYPE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( CONFIDENCE_LAYOUT_TYPE_SET__AnalogSerialInput__, CONFIDENCE_LAYOUT_TYPE_SET );
        
        WIDGET_SOURCE_SET = new InOutArray<AnalogInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // Each widget input also receives the array's base index as its second argument.
            WIDGET_SOURCE_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET[i+1] );
        }
        
        CONFIDENCE_RESSOURCES_AVAILABLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_RESSOURCES_AVAILABLE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONFIDENCE_RESSOURCES_AVAILABLE_FB__AnalogSerialOutput__, CONFIDENCE_RESSOURCES_AVAILABLE_FB );
        
        CONFIDENCE_RESSOURCES_USED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_RESSOURCES_USED_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONFIDENCE_RESSOURCES_USED_FB__AnalogSerialOutput__, CONFIDENCE_RESSOURCES_USED_FB );
        
        CONFIDENCE_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_PRESET_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONFIDENCE_PRESET_FB__AnalogSerialOutput__, CONFIDENCE_PRESET_FB );
        
        CONFIDENCE_LAYOUT_TYPE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_LAYOUT_TYPE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONFIDENCE_LAYOUT_TYPE_FB__AnalogSerialOutput__, CONFIDENCE_LAYOUT_TYPE_FB );
        
        WIDGET_SOURCE_FB = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            WIDGET_SOURCE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, WIDGET_SOURCE_FB[i+1] );
        }
        
        CONFIDENCE_WIDGET_WIDTH_FB = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            CONFIDENCE_WIDGET_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_WIDGET_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( CONFIDENCE_WIDGET_WIDTH_FB__AnalogSerialOutput__ + i, CONFIDENCE_WIDGET_WIDTH_FB[i+1] );
        }
        
        CONFIDENCE_WIDGET_HEIGHT_FB = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            CONFIDENCE_WIDGET_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIDENCE_WIDGET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( CONFIDENCE_WIDGET_HEIGHT_FB__AnalogSerialOutput__ + i, CONFIDENCE_WIDGET_HEIGHT_FB[i+1] );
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
            // Buffer input holding up to 1000 characters.
            FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 1000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        // Parameter value is fixed per instance. Queries and reply filtering both read it.
        NUM_SCREEN = new UShortParameter( NUM_SCREEN__Parameter__, this );
        m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
        
        
        // Handlers are added only after every signal they touch exists.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        CONFIDENCE_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONFIDENCE_PRESET_SET_OnChange_1, false ) );
        CONFIDENCE_LAYOUT_TYPE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONFIDENCE_LAYOUT_TYPE_SET_OnChange_2, false ) );
        // The same handler is attached to all four widget inputs.
        for( uint i = 0; i < 4; i++ )
            WIDGET_SOURCE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_SOURCE_SET_OnChange_3, false ) );
            
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_4, false ) );
            
        
        // The NVRAM structure has no members.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Does no work.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Forwards the instance name, reference ID and encoding to SplusObject.
    /// </summary>
    public UserModuleClass_LIVECORE_CONFIDENCE_V3_01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an int flag in the S+ style.
    /// </summary>
    public int IsNull ( object obj )
    { 
        return ( obj == null ) ? 1 : 0;
    }
    
    /// <summary>
    /// Empty NVRAM structure, handed to the base through NVRAM.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool.
    /// </summary>
    public class __CEvent__ : CEvent
    { 
        public __CEvent__() {} 
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; } 
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
        
    /// <summary>
    /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool.
    /// </summary>
    public class __CMutex__ : CMutex
    { 
        public __CMutex__() {} 
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}


}

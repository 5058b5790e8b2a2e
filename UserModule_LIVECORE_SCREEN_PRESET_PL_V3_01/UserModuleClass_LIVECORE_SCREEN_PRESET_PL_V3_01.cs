/*
 * Keeps the preset state for the screen numbered by the NUM_SCREEN parameter in step with a device
 * that is reached through the TO_LIVECORE serial output and the FROM_LIVECORE buffer input. A
 * REFRESH_ALL push sends a burst of queries for all 144 preset slots and for the screen's status.
 * TRAITE_RX then parses each CR LF terminated reply into the width, height, availability and flag
 * outputs, and into the fields that COMPUTEPRESETIDFORMAIN and COMPUTEPRESETIDFORPREVIEW turn into
 * the main and preview preset feedbacks. A preset request on one of the three analog inputs starts
 * a handshake: the handler stores ASKED_SCREEN_PRESET and a destination code and sends two
 * commands. The replies to those commands drive SET_SCREEN, SET_DESTINATION and finally
 * LOAD_SCREEN_PRESET, which sends a load, a load and take, or a save. All steps share the module's
 * fields, and requests are accepted only after a refresh has set MODULE_READY.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_SCREEN_PRESET_PL_V3_01
{
    /// <summary>
    /// The event handlers and TRAITE_RX communicate only through the private fields below. In this
    /// class the only guard against overlapping work is the TRAITE_BUFFER_IN_PROGRESS flag, which
    /// covers reply parsing and nothing else.
    /// </summary>
    public class UserModuleClass_LIVECORE_SCREEN_PRESET_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Join numbers are counted separately for each signal kind: digital inputs, analog and
        /// serial inputs, digital outputs, and analog and serial outputs. For an array, the
        /// constant is the join of its first element, and each later element takes the next join.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint SCREEN_SAVE_PRESET_PB__DigitalInput__ = 1;
        const uint MAIN_SCREEN_PRESET_SET__AnalogSerialInput__ = 0;
        const uint PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__ = 1;
        const uint PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__ = 2;
        const uint FROM_LIVECORE__AnalogSerialInput__ = 3;
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint SCREEN_PRESET_LOADING_FB__DigitalOutput__ = 2;
        const uint SCREEN_SAVE_PRESET_FB__DigitalOutput__ = 3;
        const uint SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ = 4;
        /// <summary>
        /// 148 is the first join after SCREEN_PRESET_AVAILABLE_FB, whose 144 entries occupy digital
        /// outputs 4 to 147. The single take-in-progress output uses 148, and
        /// SCREEN_PRESET_IS_PL_FB then runs from 149 to 292.
        /// </summary>
        const uint PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ = 148;
        const uint SCREEN_PRESET_IS_PL_FB__DigitalOutput__ = 149;
        const uint MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__ = 0;
        const uint PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__ = 1;
        const uint SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ = 2;
        /// <summary>
        /// 146 equals 2 plus 144: the width outputs fill 2 to 145 and the height outputs fill 146
        /// to 289. That places MESSAGE_TXT at 290 and TO_LIVECORE at 291 in the same numbering.
        /// </summary>
        const uint SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ = 146;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 290;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 291;
        /// <summary>
        /// NUM_SCREEN is written as a number into outgoing commands and compared with the first
        /// field of PIpid, PIwus, GCsta, GCpdn and GCpup replies. Replies that carry any other
        /// screen number are ignored, and the messages show NUM_SCREEN plus one.
        /// </summary>
        const uint NUM_SCREEN__Parameter__ = 10;
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        Crestron.Logos.SplusObjects.DigitalInput SCREEN_SAVE_PRESET_PB;
        Crestron.Logos.SplusObjects.AnalogInput MAIN_SCREEN_PRESET_SET;
        Crestron.Logos.SplusObjects.AnalogInput PREVIEW_SCREEN_PRESET_SET;
        Crestron.Logos.SplusObjects.AnalogInput PREVIEW_SCREEN_PRESET_SET_TAKE;
        /// <summary>
        /// This is a one-element array, so only FROM_LIVECORE[1] exists. Device text accumulates in
        /// it until TRAITE_RX removes complete lines.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput SCREEN_PRESET_LOADING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SCREEN_SAVE_PRESET_FB;
        /// <summary>
        /// The three 144-entry per-slot arrays are 1-based. Slot n as numbered in a device reply
        /// lands at index n + 1, so only slots 0 to 143 map onto an output.
        /// </summary>
        InOutArray<DigitalOutput> SCREEN_PRESET_AVAILABLE_FB;
        InOutArray<DigitalOutput> PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB;
        InOutArray<DigitalOutput> SCREEN_PRESET_IS_PL_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MAIN_SCREEN_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput PREVIEW_SCREEN_PRESET_FB;
        InOutArray<AnalogOutput> SCREEN_PRESET_WIDTH_FB;
        InOutArray<AnalogOutput> SCREEN_PRESET_HEIGHT_FB;
        InOutArray<StringOutput> MESSAGE_TXT;
        InOutArray<StringOutput> TO_LIVECORE;
        UShortParameter NUM_SCREEN;
        /// <summary>
        /// MODULE_READY is cleared when a refresh starts and set when it finishes. The three
        /// preset-set handlers refuse every request while it is 0, so until the first refresh
        /// completes a request only produces the error message.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// This is the loop counter of the slot query loop in REFRESH_ALL_OnPush_0. Because it is a
        /// field, it holds 144 after the loop ends.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        /// <summary>
        /// REFRESH_DATA_TO_SEND is built from four query lines after a load or a load and take
        /// reports 0, then sent in one write. It holds up to 250 characters.
        /// </summary>
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// TRAITE_BUFFER_IN_PROGRESS is set while TRAITE_RX runs. While it is set,
        /// FROM_LIVECORE_OnChange_5 does not start a second parse; data that arrives in the
        /// meantime is still found by the running loop.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1 to DATA3 are scratch numbers shared by all reply branches. Each branch assigns the
        /// ones it reads before reading them.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        ushort DATA4 = 0;
        /// <summary>
        /// PRESET_DESTINATION is the 0-based slot from the last PMmet reply. The PMprf branch adds
        /// one to it before writing a preset feedback.
        /// </summary>
        ushort PRESET_DESTINATION = 0;
        /// <summary>
        /// STRING_TO_PARSE holds one reply line, including its CR LF, and has a capacity of 50
        /// characters. TRASH receives each prefix cut off the front of that line so its number can
        /// be read.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        CrestronString TRASH;
        /// <summary>
        /// ASKED_SCREEN_PRESET holds the 1-based slot of the pending request. A nonzero value means
        /// a handshake is open, and LOAD_SCREEN_PRESET clears it to close the handshake.
        /// </summary>
        ushort ASKED_SCREEN_PRESET = 0;
        /// <summary>
        /// The destination code is 100 for main and 101 for preview. The tests for a value greater
        /// than 10 treat either code as pending. SET_DESTINATION subtracts 100 and then resets the
        /// code to 0, so it fires only once per request.
        /// </summary>
        ushort ASKED_SCREEN_PRESET_DESTINATION = 0;
        /// <summary>
        /// SCREEN_PRESET_DESTINATION_FB is the number from the last PMprf reply. The value 0 routes
        /// the confirmed preset to MAIN_SCREEN_PRESET_FB; any other value routes it to
        /// PREVIEW_SCREEN_PRESET_FB.
        /// </summary>
        ushort SCREEN_PRESET_DESTINATION_FB = 0;
        ushort ASKED_SCREEN = 0;
        /// <summary>
        /// LOAD_AND_TAKE is set to 1 only by the take handler and is cleared by every
        /// LOAD_SCREEN_PRESET call. It decides whether the final command is the load form or the
        /// load and take form.
        /// </summary>
        ushort LOAD_AND_TAKE = 0;
        /// <summary>
        /// SCREEN_PRESET_A and SCREEN_PRESET_B are 1-based slots taken from PIpid replies for layer
        /// 0 and layer 1. A PIwus reply with a final value of 0 resets the matching one to 0.
        /// </summary>
        ushort SCREEN_PRESET_A = 0;
        ushort SCREEN_PRESET_B = 0;
        /// <summary>
        /// GROUPDOWN_STATUS and GROUPUP_STATUS come from GCpdn and GCpup replies. PRESETTYPE holds
        /// whichever of the two the compute methods select, and its value 0 chooses
        /// SCREEN_PRESET_A.
        /// </summary>
        ushort GROUPDOWN_STATUS = 0;
        ushort GROUPUP_STATUS = 0;
        ushort PRESETTYPE = 0;
        /// <summary>
        /// UD_STATUS is set from GCsta replies. Its even values 0, 2 and 4 and its odd values 1, 3
        /// and 5 send main and preview to opposite group statuses.
        /// </summary>
        ushort UD_STATUS = 0;
        ushort WAIT_FOR_PIXXX = 0;
        SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// COMPUTEPRESETIDFORMAIN derives MAIN_SCREEN_PRESET_FB from the last UD_STATUS, group
        /// statuses and layer slots. It runs after every PIpid, PIwus, GCsta, GCpdn or GCpup reply
        /// for this screen, so the feedback follows whichever of these arrives last.
        /// </summary>
        private void COMPUTEPRESETIDFORMAIN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 127;
            // For UD_STATUS 0, 2 or 4, main reads GROUPDOWN_STATUS; for any other value it reads
            // GROUPUP_STATUS. For example, with UD_STATUS 2, GROUPDOWN_STATUS 0 and
            // SCREEN_PRESET_A 7, the main feedback becomes 7.
            if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( UD_STATUS == 0 ) ) || Functions.TestForTrue( Functions.BoolToInt( UD_STATUS == 2 ) ) )) ) || Functions.TestForTrue( Functions.BoolToInt( UD_STATUS == 4 ) ) )) ) ) 
                { 
                __context__.SourceCodeLine = 128;
                PRESETTYPE = (ushort) ( GROUPDOWN_STATUS ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 130;
                PRESETTYPE = (ushort) ( GROUPUP_STATUS ) ; 
                }
            
            __context__.SourceCodeLine = 132;
            // Only zero versus nonzero matters here: any nonzero group status selects
            // SCREEN_PRESET_B.
            if (Functions.TestForTrue(Functions.BoolToInt( PRESETTYPE == 0 ))) 
                {
                __context__.SourceCodeLine = 133;
                MAIN_SCREEN_PRESET_FB.Value = (ushort) ( SCREEN_PRESET_A ) ;
                }
            
            else 
                { 
                __context__.SourceCodeLine = 135;
                MAIN_SCREEN_PRESET_FB.Value = (ushort) ( SCREEN_PRESET_B ) ; 
                }
            
            
        }
        
    /// <summary>
    /// COMPUTEPRESETIDFORPREVIEW mirrors the main computation with the UD_STATUS sets swapped, so
    /// for any status the two feedbacks read opposite group statuses. For example, with UD_STATUS
    /// 0, GROUPDOWN_STATUS 0 and GROUPUP_STATUS 1, main shows SCREEN_PRESET_A and preview shows
    /// SCREEN_PRESET_B.
    /// </summary>
    private void COMPUTEPRESETIDFORPREVIEW (SplusExecutionContext __context__)
        {
        __context__.SourceCodeLine = 140;
        // Here 1, 3 and 5 select GROUPDOWN_STATUS. Every other value, including 0, 2 and 4 and
        // anything above 5, falls to GROUPUP_STATUS.
        if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt((Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 1 )) || Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 3 ))))) || Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 5 )))  ) ) 
            { 
            __context__.SourceCodeLine = 141;
            PRESETTYPE = (ushort) ( GROUPDOWN_STATUS ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 143;
            PRESETTYPE = (ushort) ( GROUPUP_STATUS ) ; 
            }
        
        __context__.SourceCodeLine = 145;
        if ( Functions.TestForTrue  ( ( PRESETTYPE == 0 ))  ) 
            {
            __context__.SourceCodeLine = 146;
            PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( SCREEN_PRESET_A ) ;
            }
        
        else 
            {
            __context__.SourceCodeLine = 148;
            PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( SCREEN_PRESET_B ) ;
            }
        
        
        }
        
    /// <summary>
    /// SET_SCREEN resends the screen command that the preset-set handlers send first. TRAITE_RX
    /// calls it when a PMmet reply arrives while a request is still pending. Each command line ends
    /// with a line feed, character 10.
    /// </summary>
    private void SET_SCREEN (SplusExecutionContext __context__)
        {
        __context__.SourceCodeLine = 153;
        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "PMscf" + Functions.Chr( 10 )  ) ; 
        
        }
        
    /// <summary>
    /// SET_DESTINATION turns the stored destination code into the number sent with PMprf: 100 gives
    /// "0PMprf" and 101 gives "1PMprf".
    /// </summary>
    private void SET_DESTINATION (SplusExecutionContext __context__)
        {
        __context__.SourceCodeLine = 158;
        // The subtraction assumes a code of 100 or 101. TRAITE_RX calls this method only when the
        // code is above 10.
        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ( ASKED_SCREEN_PRESET_DESTINATION - 100 ) ) )  + "PMprf" + Functions.Chr( 10 )  ) ; 
        __context__.SourceCodeLine = 159;
        // Resetting the code here is what stops later PMscf or PMmet replies for the same request
        // from repeating the screen and destination commands.
        ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 0 ) ; 
        
        }
        
    /// <summary>
    /// LOAD_SCREEN_PRESET is the last step of a request, reached from the PMprf reply branch while
    /// ASKED_SCREEN_PRESET is nonzero. It sends exactly one of three commands and clears
    /// ASKED_SCREEN_PRESET and LOAD_AND_TAKE, so the next request starts from a clean state.
    /// </summary>
    private void LOAD_SCREEN_PRESET (SplusExecutionContext __context__)
        {
        __context__.SourceCodeLine = 164;
        // While save mode is off, the pending request becomes a load. While save mode is on, it
        // becomes a save instead, and the selected slot is saved rather than loaded.
        if ( Functions.TestForTrue  ( ( SCREEN_SAVE_PRESET_FB.Value == 0 ))  ) 
            { 
            __context__.SourceCodeLine = 166;
            // LOAD_AND_TAKE 0 sends the "PMloa" form and 1 sends the "PMlot" form. Each has a
            // matching reply branch in TRAITE_RX.
            if ( Functions.TestForTrue  ( ( LOAD_AND_TAKE == 0 ))  ) 
                { 
                __context__.SourceCodeLine = 168;
                TO_LIVECORE [ 1]  .UpdateValue ( "1PMloa" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 169;
                ASKED_SCREEN_PRESET = (ushort) ( 0 ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 173;
                TO_LIVECORE [ 1]  .UpdateValue ( "1PMlot" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 174;
                ASKED_SCREEN_PRESET = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 176;
            LOAD_AND_TAKE = (ushort) ( 0 ) ; 
            }
        
        else 
            { 
            // Save mode is turned off here as soon as the save command is sent. A later "PMsav0"
            // reply also clears it and sets the saved message.
            __context__.SourceCodeLine = 180;
            TO_LIVECORE [ 1]  .UpdateValue ( "1PMsav" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 181;
            SCREEN_SAVE_PRESET_FB.Value = (ushort) ( 0 ) ; 
            ASKED_SCREEN_PRESET = (ushort) ( 0 ) ; 
            LOAD_AND_TAKE = (ushort) ( 0 ) ; 
            }
        
        
        }
        
    /// <summary>
    /// TRAITE_RX drains FROM_LIVECORE one CR LF terminated line at a time and dispatches each line
    /// by the first tag it contains, testing the tags in a fixed order. Because the chain is if and
    /// else, a line is handled by only the first tag found in it. Lines with none of the tags are
    /// removed and ignored.
    /// </summary>
    private void TRAITE_RX (SplusExecutionContext __context__)
        {
        __context__.SourceCodeLine = 187;
        // The flag is raised before the loop so that change events raised during parsing do not
        // start a nested parse of the same buffer.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 188;
        // The loop repeats while a CR LF remains in the buffer. A partial line at the end is left
        // in place until a later change event completes it.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r\n" , FROM_LIVECORE[ 1 ] ) > 0 ) ))  ) 
            { 
            __context__.SourceCodeLine = 191;
            // Remove returns the text up to and including the first CR LF and deletes it from the
            // buffer, so STRING_TO_PARSE still ends with CR LF.
            STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_LIVECORE [ 1] )  ) ; 
            __context__.SourceCodeLine = 193;
            // For a PMscw line, the text after the tag has the form index,value. The value becomes
            // that slot's width.
            if ( Functions.TestForTrue  ( ( Functions.Find( "PMscw" , STRING_TO_PARSE ))  ) ) 
                { 
                __context__.SourceCodeLine = 195;
                // Each pair of Removes cuts first the tag and then the index with its comma. TRASH
                // ends up holding "index," for Atoi, and STRING_TO_PARSE keeps only the value.
                TRASH  .UpdateValue ( Functions.Remove ( "PMscw" , STRING_TO_PARSE )  ) ; 
                __context__.SourceCodeLine = 196;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                __context__.SourceCodeLine = 197;
                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 198;
                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 199;
                // For example, if the text after the tag is "5,1920", DATA1 is 5 and DATA2 is
                // 1920, so width output 6 becomes 1920.
                SCREEN_PRESET_WIDTH_FB [ ( DATA1 + 1 )] . Value = (ushort) ( DATA2 ) ; 
                __context__.SourceCodeLine = 200;
                // A slot counts as available only once both its width and its height are nonzero.
                // Whichever of the two replies arrives second is the one that can set the slot
                // available.
                if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( SCREEN_PRESET_WIDTH_FB[ ( DATA1 + 1 ) ].Value > 0 )) && Functions.TestForTrue(Functions.BoolToInt( SCREEN_PRESET_HEIGHT_FB[ ( DATA1 + 1 ) ].Value > 0 ))) )) ) ) ) 
                    {
                    __context__.SourceCodeLine = 201;
                    SCREEN_PRESET_AVAILABLE_FB [ ( DATA1 + 1 )] . Value = (ushort) ( 1 ) ;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 203;
                    SCREEN_PRESET_AVAILABLE_FB [ ( DATA1 + 1 )] . Value = (ushort) ( 0 ) ;
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 205;
                // The PMsch branch parses the same index,value form as PMscw and writes the
                // height. It then re-evaluates availability using the width stored earlier for the
                // same slot.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PMsch" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 207;
                    TRASH  .UpdateValue ( Functions.Remove ( "PMsch" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 208;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 209;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 210;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 211;
                    SCREEN_PRESET_HEIGHT_FB [ ( DATA1 + 1 )] . Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 212;
                    if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( SCREEN_PRESET_WIDTH_FB[ ( DATA1 + 1 ) ].Value > 0 )) && Functions.TestForTrue(Functions.BoolToInt( SCREEN_PRESET_HEIGHT_FB[ ( DATA1 + 1 ) ].Value > 0 ))) )) ) ) ) 
                        {
                        __context__.SourceCodeLine = 213;
                        SCREEN_PRESET_AVAILABLE_FB [ ( DATA1 + 1 )] . Value = (ushort) ( 1 ) ;
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 215;
                        SCREEN_PRESET_AVAILABLE_FB [ ( DATA1 + 1 )] . Value = (ushort) ( 0 ) ;
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 219;
                    // For PMsip, the value is written directly to the slot's digital flag, so any
                    // nonzero number drives it high.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PMsip" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 221;
                        TRASH  .UpdateValue ( Functions.Remove ( "PMsip" , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 222;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 223;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 224;
                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 225;
                        SCREEN_PRESET_IS_PL_FB [ ( DATA1 + 1 )] . Value = (ushort) ( DATA2 ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 229;
                        // The PMmet check has to come before PMscf and PMprf because each line is
                        // handled by only the first tag that matches. The refresh sends a bare
                        // "PMmet" query, while requests send the 0-based slot before the tag.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "PMmet" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 231;
                            TRASH  .UpdateValue ( Functions.Remove ( "PMmet" , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 232;
                            PRESET_DESTINATION = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 234;
                            // If the PMmet reply is parsed while the destination code is still
                            // set, meaning before a PMscf reply has triggered SET_DESTINATION, the
                            // screen command is sent again. The reply to that resent command then
                            // continues the handshake.
                            if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 )) && Functions.TestForTrue(Functions.BoolToInt( ASKED_SCREEN_PRESET_DESTINATION > 10 ))) )) ) ) ) 
                                { 
                                __context__.SourceCodeLine = 235;
                                SET_SCREEN ( __context__ ) ; 
                                }
                            
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 237;
                            // A PMscf line carries no parsed value. It matters only while a
                            // request is pending, when it advances the handshake to the
                            // destination command.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "PMscf" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 239;
                                if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 )) && Functions.TestForTrue(Functions.BoolToInt( ASKED_SCREEN_PRESET_DESTINATION > 10 ))) )) ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 240;
                                    SET_DESTINATION ( __context__ ) ; 
                                    }
                                
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 242;
                                // A PMprf reply records which destination is active. If a request
                                // is pending, it publishes PRESET_DESTINATION plus one to that
                                // destination's feedback and then issues the load or save. For
                                // example, a PMmet reply of 4 followed by a PMprf reply of 1 sets
                                // PREVIEW_SCREEN_PRESET_FB to 5.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "PMprf" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 244;
                                    TRASH  .UpdateValue ( Functions.Remove ( "PMprf" , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 245;
                                    DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 246;
                                    SCREEN_PRESET_DESTINATION_FB = (ushort) ( DATA1 ) ; 
                                    __context__.SourceCodeLine = 247;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 249;
                                        // This is a direct publish of the confirmed slot. Later
                                        // PIpid or group replies can overwrite it when the compute
                                        // methods run.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SCREEN_PRESET_DESTINATION_FB == 0 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 250;
                                            MAIN_SCREEN_PRESET_FB.Value = (ushort) ( (PRESET_DESTINATION + 1) ) ;
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 252;
                                            PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( (PRESET_DESTINATION + 1) ) ;
                                            }
                                        
                                        }
                                    
                                    __context__.SourceCodeLine = 254;
                                    // LOAD_SCREEN_PRESET closes the handshake by clearing
                                    // ASKED_SCREEN_PRESET. The two tests above therefore both see
                                    // the request as pending, and nothing later in this pass does.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 255;
                                        LOAD_SCREEN_PRESET ( __context__ ) ;
                                        }
                                    
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 257;
                                    // The number in a PMloa reply is copied to
                                    // SCREEN_PRESET_LOADING_FB. When it reaches 0, the layer slot
                                    // and status queries for both layers are sent again, so the
                                    // feedbacks reflect the result of the load.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "PMloa" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 259;
                                        TRASH  .UpdateValue ( Functions.Remove ( "PMloa" , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 260;
                                        DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 261;
                                        SCREEN_PRESET_LOADING_FB.Value = (ushort) ( DATA1 ) ; 
                                        __context__.SourceCodeLine = 262;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 264;
                                            // For NUM_SCREEN 2, the string built here is four
                                            // lines: "2,0,PIpid", "2,1,PIpid", "2,0,PIwus" and
                                            // "2,1,PIwus", each ending in a line feed.
                                            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
                                            __context__.SourceCodeLine = 265;
                                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
                                            __context__.SourceCodeLine = 266;
                                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
                                            __context__.SourceCodeLine = 267;
                                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
                                            __context__.SourceCodeLine = 268;
                                            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                                            }
                                        
                                        }
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 271;
                                        // PMlot follows the same pattern as PMloa, but drives the
                                        // single take-in-progress output and re-queries both
                                        // layers once that value returns to 0.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "PMlot" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 273;
                                            TRASH  .UpdateValue ( Functions.Remove ( "PMlot" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 274;
                                            DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 275;
                                            PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB [ 1] . Value = (ushort) ( DATA1 ) ; 
                                            __context__.SourceCodeLine = 276;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 278;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 279;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 280;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 281;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 282;
                                                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                                                }
                                            
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 285;
                                            // A PIpid reply carries screen, layer and 0-based
                                            // slot. For example, if the text after the tag is
                                            // "0,1,4" and NUM_SCREEN is 0, then SCREEN_PRESET_B
                                            // becomes 5 and both feedbacks are recomputed.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "PIpid" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 287;
                                                TRASH  .UpdateValue ( Functions.Remove ( "PIpid" , STRING_TO_PARSE )  ) ; 
                                                __context__.SourceCodeLine = 288;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                __context__.SourceCodeLine = 289;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 290;
                                                // The second Remove takes the layer field. After it,
                                                // STRING_TO_PARSE holds only the slot number and the
                                                // CR LF.
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                __context__.SourceCodeLine = 291;
                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 292;
                                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 293;
                                                // Replies for other screens are skipped entirely,
                                                // including the recomputation step.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == NUM_SCREEN.Value ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 295;
                                                    // Layers other than 0 and 1 change neither stored
                                                    // slot, but both feedbacks are still recomputed from
                                                    // the current values.
                                                    switch ((int)DATA2)
                                                    
                                                        { 
                                                        case ( 0 ) : 
                                                        
                                                            { 
                                                            __context__.SourceCodeLine = 297;
                                                            SCREEN_PRESET_A = (ushort) ( (DATA3 + 1) ) ; 
                                                            } 
                                                            
                                                            break; 
                                                        case ( 1 ) : 
                                                        
                                                            { 
                                                            __context__.SourceCodeLine = 298;
                                                            SCREEN_PRESET_B = (ushort) ( (DATA3 + 1) ) ; 
                                                            } 
                                                            
                                                            break; 
                                                        
                                                        } 
                                                    
                                                    __context__.SourceCodeLine = 300;
                                                    // Main is recomputed before preview. The two do not
                                                    // depend on each other, since each reads only the
                                                    // shared status and slot fields.
                                                    COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                    __context__.SourceCodeLine = 301;
                                                    COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                    }
                                                
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 304;
                                                // A PIwus reply has the same three fields as PIpid.
                                                // Only a final value of 0 for this screen has an
                                                // effect: it clears the layer's stored slot, so a
                                                // selected feedback can drop to 0.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "PIwus" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 306;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "PIwus" , STRING_TO_PARSE )  ) ; 
                                                    __context__.SourceCodeLine = 307;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                    __context__.SourceCodeLine = 308;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 309;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                    __context__.SourceCodeLine = 310;
                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 311;
                                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 312;
                                                    // Nonzero final values are ignored here, so a stored
                                                    // slot is set only by PIpid.
                                                    if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( DATA1 == NUM_SCREEN.Value )) && Functions.TestForTrue(Functions.BoolToInt( DATA3 == 0 ))) )) ) ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 314;
                                                        switch ((int)DATA2)
                                                        
                                                            { 
                                                            case ( 0 ) : 
                                                            
                                                                { 
                                                                __context__.SourceCodeLine = 316;
                                                                SCREEN_PRESET_A = (ushort) ( 0 ) ; 
                                                                } 
                                                                
                                                                break; 
                                                            case ( 1 ) : 
                                                            
                                                                { 
                                                                __context__.SourceCodeLine = 317;
                                                                SCREEN_PRESET_B = (ushort) ( 0 ) ; 
                                                                } 
                                                                
                                                                break; 
                                                            
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 319;
                                                        COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                        __context__.SourceCodeLine = 320;
                                                        COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                        }
                                                    
                                                    }
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 323;
                                                    // A GCsta reply of the form screen,status updates
                                                    // UD_STATUS for this screen and recomputes both
                                                    // feedbacks. For example, "0,3" with NUM_SCREEN 0
                                                    // sets UD_STATUS to 3, so preview switches to
                                                    // GROUPDOWN_STATUS and main to GROUPUP_STATUS.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "GCsta" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 325;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "GCsta" , STRING_TO_PARSE )  ) ; 
                                                        __context__.SourceCodeLine = 326;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                        __context__.SourceCodeLine = 327;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 328;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == NUM_SCREEN.Value ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 330;
                                                            UD_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 331;
                                                            COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                            __context__.SourceCodeLine = 332;
                                                            COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                            }
                                                        
                                                        }
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 335;
                                                        // GCpdn follows the same screen,value form and
                                                        // updates GROUPDOWN_STATUS, which feeds whichever
                                                        // feedback UD_STATUS currently routes to it.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "GCpdn" , STRING_TO_PARSE ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 337;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "GCpdn" , STRING_TO_PARSE )  ) ; 
                                                            __context__.SourceCodeLine = 338;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                            __context__.SourceCodeLine = 339;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 340;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == NUM_SCREEN.Value ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 342;
                                                                GROUPDOWN_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 343;
                                                                COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                                __context__.SourceCodeLine = 344;
                                                                COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                                }
                                                            
                                                            }
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 347;
                                                            // GCpup follows the same form and updates
                                                            // GROUPUP_STATUS.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "GCpup" , STRING_TO_PARSE ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 349;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "GCpup" , STRING_TO_PARSE )  ) ; 
                                                                __context__.SourceCodeLine = 350;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                                                __context__.SourceCodeLine = 351;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 352;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA1 == NUM_SCREEN.Value ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 354;
                                                                    GROUPUP_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 355;
                                                                    COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                                    __context__.SourceCodeLine = 356;
                                                                    COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                                    }
                                                                
                                                                }
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 359;
                                                                // This is the last tag tested. Its match is on the
                                                                // whole text "PMsav0", so a save reply ending in any
                                                                // other digit falls through and is ignored.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "PMsav0" , STRING_TO_PARSE ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 361;
                                                                    MESSAGE_TXT [ 1]  .UpdateValue ( "Preset saved..."  ) ; 
                                                                    __context__.SourceCodeLine = 362;
                                                                    SCREEN_SAVE_PRESET_FB.Value = (ushort) ( 0 ) ; 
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
                __context__.SourceCodeLine = 188;
                } 
            
            __context__.SourceCodeLine = 365;
            // The flag is cleared only after the buffer holds no complete line, so the next change
            // event starts a fresh drain.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// REFRESH_ALL_OnPush_0 rebuilds the whole state from the device. It blocks requests, sends
        /// the screen and destination commands with PMmet queries for both destinations, queries
        /// all 144 slots and then this screen's group and layer status, and finally pulses
        /// NEXT_MODULE_REFRESH_OS and reopens requests. The replies arrive asynchronously and are
        /// parsed by TRAITE_RX while this handler is still pausing between groups of commands.
        /// </summary>
        private object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 372;
                // Clearing MODULE_READY first makes any request that arrives during the refresh
                // fail with the error message instead of mixing with the queries.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 373;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 374;
                // The screen is shown 1-based, so NUM_SCREEN 0 reads "Module Screen1 presets
                // initializing".
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( ( NUM_SCREEN.Value + 1 ) ) )  + " presets initializing"  ) ; 
                __context__.SourceCodeLine = 375;
                // The screen command and the two PMprf and PMmet pairs are separated by pauses.
                // ASKED_SCREEN_PRESET is normally 0 at this point, so the replies only update
                // SCREEN_PRESET_DESTINATION_FB and PRESET_DESTINATION.
                SET_SCREEN ( __context__ ) ; 
                __context__.SourceCodeLine = 376;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 377;
                TO_LIVECORE [ 1]  .UpdateValue ( "0PMprf" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 378;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 379;
                TO_LIVECORE [ 1]  .UpdateValue ( "PMmet" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 380;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 381;
                TO_LIVECORE [ 1]  .UpdateValue ( "1PMprf" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 382;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 383;
                TO_LIVECORE [ 1]  .UpdateValue ( "PMmet" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 385;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort) ( 143 ) ;
                int __FN_FORSTEP_VAL__1 = (int) ( 1 ) ;
                // The loop runs the counter from 0 to 143, which is 144 passes, one for each slot
                // index the per-slot arrays accept.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 387;
                    // Each pass sends three query lines for the same slot. For slot 7 they are
                    // "7,PMscw", "7,PMsch" and "7,PMsip". A pause of 2 follows each pass, so this
                    // loop alone waits 144 times.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )  + ",PMscw" + Functions.Chr( 10 ) + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )  + ",PMsch" + Functions.Chr( 10 ) + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )  + ",PMsip" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 388;
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 385;
                    } 
                
                __context__.SourceCodeLine = 391;
                // The status, group and layer queries follow the slot queries. Their replies
                // recompute the main and preview feedbacks through the GC and PI branches of
                // TRAITE_RX.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",GCsta" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 392;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 394;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",GCpdn" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 395;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",GCpup" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 396;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 398;
                // Layer 0 is queried with PIpid and PIwus before layer 1, with pauses between the
                // pairs.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 399;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 400;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 401;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 402;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 403;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 405;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( ( NUM_SCREEN.Value + 1 ) ) )  + " presets initialized"  ) ; 
                __context__.SourceCodeLine = 406;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 407;
                // NEXT_MODULE_REFRESH_OS is pulsed only after the completion message and a pause
                // of 100, once this module's queries have all been sent.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 408;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 409;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 410;
                // From here on the preset-set handlers accept requests.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// MAIN_SCREEN_PRESET_SET_OnChange_1 starts a request for the main destination. It stores the
    /// 1-based slot and destination code 100, then sends the screen command and the 0-based slot
    /// with PMmet, leaving TRAITE_RX to continue the handshake. Unlike the preview handlers, it
    /// does not set LOAD_AND_TAKE, so it relies on LOAD_SCREEN_PRESET having cleared it at the end
    /// of the previous request.
    /// </summary>
    private object MAIN_SCREEN_PRESET_SET_OnChange_1 ( Object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 415;
            // Only slots 1 to 144 are accepted, and only while MODULE_READY is 1. A value of 0 or
            // 145 and above produces the error message, as does any value before a refresh
            // completes.
            if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( MODULE_READY == 1 )) && Functions.TestForTrue(Functions.BoolToInt( MAIN_SCREEN_PRESET_SET  .UshortValue > 0 ))) )) && Functions.TestForTrue(Functions.BoolToInt( MAIN_SCREEN_PRESET_SET  .UshortValue < 145 ))) )) ) ) ) 
                { 
                __context__.SourceCodeLine = 417;
                ASKED_SCREEN_PRESET = (ushort) ( MAIN_SCREEN_PRESET_SET  .UshortValue ) ; 
                __context__.SourceCodeLine = 418;
                // Code 100 makes SET_DESTINATION send "0PMprf" once the PMscf reply arrives.
                ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 100 ) ; 
                __context__.SourceCodeLine = 419;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "PMscf" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 420;
                // The slot is converted to 0-based for the device: an input of 5 sends "4PMmet",
                // and the confirmed feedback later shows 4 + 1 = 5.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_SCREEN_PRESET - 1) ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 423;
                // The same error message covers both a module that is not ready and a slot outside
                // 1 to 144. The message does not say which of the two applied.
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( ( NUM_SCREEN.Value + 1 ) ) )  + " presets not initialized OR asked preset not available"  ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// PREVIEW_SCREEN_PRESET_SET_OnChange_2 does the same as the main handler, but for the preview
    /// destination with a plain load.
    /// </summary>
    private object PREVIEW_SCREEN_PRESET_SET_OnChange_2 ( Object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 428;
            if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( MODULE_READY == 1 )) && Functions.TestForTrue(Functions.BoolToInt( PREVIEW_SCREEN_PRESET_SET  .UshortValue > 0 ))) )) && Functions.TestForTrue(Functions.BoolToInt( PREVIEW_SCREEN_PRESET_SET  .UshortValue < 145 ))) )) ) ) ) 
                { 
                __context__.SourceCodeLine = 430;
                ASKED_SCREEN_PRESET = (ushort) ( PREVIEW_SCREEN_PRESET_SET  .UshortValue ) ; 
                __context__.SourceCodeLine = 431;
                // Code 101 makes SET_DESTINATION send "1PMprf".
                ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 101 ) ; 
                __context__.SourceCodeLine = 432;
                // LOAD_AND_TAKE is cleared explicitly so that LOAD_SCREEN_PRESET sends the
                // "1PMloa" form.
                LOAD_AND_TAKE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 433;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "PMscf" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 434;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_SCREEN_PRESET - 1) ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 437;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( ( NUM_SCREEN.Value + 1 ) ) )  + " presets not initialized OR asked preset not available"  ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// PREVIEW_SCREEN_PRESET_SET_TAKE_OnChange_3 is identical to the preview request except that it
    /// sets LOAD_AND_TAKE. The final command is then "1PMlot", and its reply drives the
    /// take-in-progress output.
    /// </summary>
    private object PREVIEW_SCREEN_PRESET_SET_TAKE_OnChange_3 ( Object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 442;
            if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( MODULE_READY == 1 )) && Functions.TestForTrue(Functions.BoolToInt( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue > 0 ))) )) && Functions.TestForTrue(Functions.BoolToInt( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue < 145 ))) )) ) ) ) 
                { 
                __context__.SourceCodeLine = 444;
                ASKED_SCREEN_PRESET = (ushort) ( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue ) ; 
                __context__.SourceCodeLine = 445;
                ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 101 ) ; 
                __context__.SourceCodeLine = 446;
                // Setting LOAD_AND_TAKE to 1 here is the only thing that selects the load and take
                // path in LOAD_SCREEN_PRESET.
                LOAD_AND_TAKE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 447;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "PMscf" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 448;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_SCREEN_PRESET - 1) ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 451;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( ( NUM_SCREEN.Value + 1 ) ) )  + " presets not initialized OR asked preset not available"  ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// SCREEN_SAVE_PRESET_PB_OnPush_4 toggles save mode on each push. Save mode changes what the
    /// next completed request does: LOAD_SCREEN_PRESET sends "1PMsav" instead of a load and then
    /// turns save mode off.
    /// </summary>
    private object SCREEN_SAVE_PRESET_PB_OnPush_4 ( Object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 457;
            if ( Functions.TestForTrue  ( ( SCREEN_SAVE_PRESET_FB.Value == 0 ))  ) 
                {
                __context__.SourceCodeLine = 458;
                SCREEN_SAVE_PRESET_FB.Value = (ushort) ( 1 ) ;
                }
            
            else 
                {
                __context__.SourceCodeLine = 460;
                SCREEN_SAVE_PRESET_FB.Value = (ushort) ( 0 ) ;
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// FROM_LIVECORE_OnChange_5 runs on every change of the buffer input. It starts a parse only if
    /// none is running, since a running parse keeps looping until no complete line remains.
    /// </summary>
    private object FROM_LIVECORE_OnChange_5 ( Object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 465;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 466;
                TRAITE_RX ( __context__ ) ;
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// LogosSplusInitialize creates the working strings and every signal, registers each signal
    /// under its join number, and attaches the input handlers. Handlers are attached last, after
    /// all outputs they write to exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // The capacities are 250 characters for the four refresh query lines, 50 for one reply
        // line, and 1000 for the cut-off prefixes.
        REFRESH_DATA_TO_SEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
        STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
        
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        SCREEN_SAVE_PRESET_PB = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_SAVE_PRESET_PB__DigitalInput__, this );
        m_DigitalInputList.Add( SCREEN_SAVE_PRESET_PB__DigitalInput__, SCREEN_SAVE_PRESET_PB );
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        SCREEN_PRESET_LOADING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_PRESET_LOADING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SCREEN_PRESET_LOADING_FB__DigitalOutput__, SCREEN_PRESET_LOADING_FB );
        
        SCREEN_SAVE_PRESET_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_SAVE_PRESET_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SCREEN_SAVE_PRESET_FB__DigitalOutput__, SCREEN_SAVE_PRESET_FB );
        
        // Array elements are stored at indexes 1 to 144, while their joins start at the array's
        // base constant. For example, SCREEN_PRESET_AVAILABLE_FB[1] is digital output 4 and [144]
        // is digital output 147.
        SCREEN_PRESET_AVAILABLE_FB = new InOutArray<DigitalOutput>( 144, this );
        for( uint i = 0; i < 144; i++ )
        {
            SCREEN_PRESET_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ + i, SCREEN_PRESET_AVAILABLE_FB[i+1] );
        }
        
        PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ + i, PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[i+1] );
        }
        
        SCREEN_PRESET_IS_PL_FB = new InOutArray<DigitalOutput>( 144, this );
        for( uint i = 0; i < 144; i++ )
        {
            SCREEN_PRESET_IS_PL_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_PRESET_IS_PL_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_PRESET_IS_PL_FB__DigitalOutput__ + i, SCREEN_PRESET_IS_PL_FB[i+1] );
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
        
        MAIN_SCREEN_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, MAIN_SCREEN_PRESET_SET );
        
        PREVIEW_SCREEN_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, PREVIEW_SCREEN_PRESET_SET );
        
        PREVIEW_SCREEN_PRESET_SET_TAKE = new Crestron.Logos.SplusObjects.AnalogInput( PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__, PREVIEW_SCREEN_PRESET_SET_TAKE );
        
        MAIN_SCREEN_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, MAIN_SCREEN_PRESET_FB );
        
        PREVIEW_SCREEN_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, PREVIEW_SCREEN_PRESET_FB );
        
        SCREEN_PRESET_WIDTH_FB = new InOutArray<AnalogOutput>( 144, this );
        for( uint i = 0; i < 144; i++ )
        {
            SCREEN_PRESET_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, SCREEN_PRESET_WIDTH_FB[i+1] );
        }
        
        SCREEN_PRESET_HEIGHT_FB = new InOutArray<AnalogOutput>( 144, this );
        for( uint i = 0; i < 144; i++ )
        {
            SCREEN_PRESET_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, SCREEN_PRESET_HEIGHT_FB[i+1] );
        }
        
        FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The buffer input holds up to 1000 characters of device text between parses.
            FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, 3, 1000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        
        NUM_SCREEN = new Crestron.Logos.SplusObjects.UShortParameter( NUM_SCREEN__Parameter__, this );
        m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
        
        
        // Only pushes are handled for the two digital inputs, so releases do nothing. The three
        // analog inputs react to every value change, including repeated requests for different
        // slots.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        MAIN_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN_PRESET_SET_OnChange_1, false ) );
        PREVIEW_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN_PRESET_SET_OnChange_2, false ) );
        PREVIEW_SCREEN_PRESET_SET_TAKE.OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN_PRESET_SET_TAKE_OnChange_3, false ) );
        SCREEN_SAVE_PRESET_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_SAVE_PRESET_PB_OnPush_4, false ) );
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_5, false ) );
            
        // The NVRAM structure declares no members, so nothing of this module's state is restored
        // after a restart; every restart needs a REFRESH_ALL before requests are accepted.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// LogosSimplSharpInitialize is empty, so all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// The constructor passes the instance name, reference ID and string encoding to the base class
    /// and does nothing else.
    /// </summary>
    public UserModuleClass_LIVECORE_SCREEN_PRESET_PL_V3_01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// IsNull returns 1 for null and 0 otherwise, as an integer rather than a bool.
    /// </summary>
    public int IsNull( object obj )
    {
        return (obj == null) ? 1 : 0;
    }
    
    
    
    /// <summary>
    /// __CEvent__ wraps CEvent so that each result is returned as 1 for true and 0 for false.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
        public __CEvent__() : base() {}
        
        
        
            public void Close () { base.Close(); }
            
        
        public int Reset () 
            {
            return base.Reset() == true ? 1 : 0;
            }
            
        public int Set ()
            {
            return base.Set() == true ? 1 : 0;
            }
            
        /// <summary>
        /// Wait passes the timeout through unchanged and returns 1 when the base wait reports true,
        /// otherwise 0.
        /// </summary>
        public int Wait (int timeOutInMs)
            {
            return base.Wait((Int32)timeOutInMs) == true ? 1 : 0;
            }
            
        } 
        
    /// <summary>
    /// __CMutex__ wraps CMutex in the same way, turning the wait result into 1 or 0.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
        public __CMutex__() : base() {}
        
        
        
            public void Close () { base.Close(); }
            
        
        public void ReleaseMutex ()
            {
            base.ReleaseMutex();
            }
            
        /// <summary>
        /// WaitForMutex returns 1 when the base call reports true and 0 otherwise.
        /// </summary>
        public int WaitForMutex ()
            {
            return base.WaitForMutex() == true ? 1 : 0;
            }
            
        } 
        
    /// <summary>
    /// SplusNVRAM is the module's NVRAM structure. It has no fields and only forwards its owner to
    /// the base class.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
	}
    
    
    /// <summary>
    /// Because it is static, this one critical section is shared by every instance of the module
    /// class.
    /// </summary>
    static CCriticalSection g_criticalSection = new CCriticalSection();
    
    
    
}

}

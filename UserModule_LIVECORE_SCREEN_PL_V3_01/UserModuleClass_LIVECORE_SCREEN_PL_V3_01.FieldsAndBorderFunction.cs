/*
 * Holds the join-index constants, signal fields and shared state of an SplusObject module class,
 * plus two methods that write line-feed-terminated text commands to TO_LIVECORE[1], each starting
 * with the NUM_SCREEN parameter value. ASK_UD_STATUS sends two queries in one string and, when a
 * border request sits at ASKED_BORDER_STEP 1, moves it to 2. BORDER_FUNCTION turns the
 * ASKED_BORDER_* fields, plus MAIN_AB_STATUS or PREVIEW_AB_STATUS, into a border command followed
 * by an update command, then clears ASKED_BORDER_STEP to 0. The methods exchange nothing but these
 * fields, so BORDER_FUNCTION sends whatever values they hold when it runs.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Digital inputs are numbered in their own sequence from 0. An array field takes a block
        /// of consecutive indices, and the gap to the next constant gives its width:
        /// CHECK_LAYER_INFOS_PB starts at 2 and the next starts at 26, so it spans 26 - 2 = 24
        /// joins. Every border array from here to SCREEN_TAKE_PB also steps by 24.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint REFRESH_SCREEN_PB__DigitalInput__ = 1;
        const uint CHECK_LAYER_INFOS_PB__DigitalInput__ = 2;
        const uint LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ = 26;
        const uint LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ = 50;
        const uint LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ = 74;
        const uint LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ = 98;
        const uint LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ = 122;
        const uint LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ = 146;
        const uint LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 170;
        const uint LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ = 194;
        const uint LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 218;
        const uint LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 242;
        const uint SCREEN_TAKE_PB__DigitalInput__ = 266;
        /// <summary>
        /// Analog and serial inputs share one numbering. BACKGROUND_INPUT_FOR_MAIN_SEL is an array
        /// but spans only 1 - 0 = 1 index. The LAYER_* arrays step by 24, and SCREEN_TBAR_SET spans
        /// 243 - 242 = 1.
        /// </summary>
        const uint BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ = 0;
        const uint LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ = 1;
        const uint BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ = 25;
        const uint LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ = 26;
        const uint LAYER_WIDTH_FOR_MAIN_SET__AnalogSerialInput__ = 50;
        const uint LAYER_HEIGHT_FOR_MAIN_SET__AnalogSerialInput__ = 74;
        const uint LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ = 98;
        const uint LAYER_VERTICAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ = 122;
        const uint LAYER_WIDTH_FOR_PREVIEW_SET__AnalogSerialInput__ = 146;
        const uint LAYER_HEIGHT_FOR_PREVIEW_SET__AnalogSerialInput__ = 170;
        const uint LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ = 194;
        const uint LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ = 218;
        const uint SCREEN_TBAR_SET__AnalogSerialInput__ = 242;
        /// <summary>
        /// FROM_LIVECORE is a buffer input, yet it takes the next analog index, 243. This shows
        /// that serial inputs continue the analog numbering rather than starting their own.
        /// </summary>
        const uint FROM_LIVECORE__AnalogSerialInput__ = 243;
        /// <summary>
        /// Digital outputs have their own numbering. The per-layer arrays span 24 joins (3 to 27 to
        /// 51). SCREEN_TAKE_FB, SCREEN_IS_PL_FB and SCREEN_Z_MIXING_STATUS_FB each span one (51,
        /// 52, 53, 54).
        /// </summary>
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint SCREEN_AVAILABLE_FB__DigitalOutput__ = 2;
        const uint LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ = 3;
        const uint LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ = 27;
        const uint SCREEN_TAKE_FB__DigitalOutput__ = 51;
        const uint SCREEN_IS_PL_FB__DigitalOutput__ = 52;
        const uint SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ = 53;
        const uint LAYER_IS_AVAILABLE_FOR_MAIN_FB__DigitalOutput__ = 54;
        const uint LAYER_IS_AVAILABLE_FOR_PREVIEW_FB__DigitalOutput__ = 78;
        /// <summary>
        /// Analog and string outputs share one numbering. Per-layer arrays span 24 indices, while
        /// BACKGROUND_INPUT_*_FB and SCREEN_TBAR_FB span one each.
        /// </summary>
        const uint NB_LAYER_VALID_FB__AnalogSerialOutput__ = 0;
        const uint SCREEN_WIDTH_FB__AnalogSerialOutput__ = 1;
        const uint SCREEN_HEIGHT_FB__AnalogSerialOutput__ = 2;
        const uint BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ = 3;
        const uint LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ = 4;
        const uint LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ = 28;
        const uint BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ = 52;
        const uint LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ = 53;
        const uint LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ = 77;
        const uint LAYER_WIDTH_FOR_MAIN_FB__AnalogSerialOutput__ = 101;
        const uint LAYER_HEIGHT_FOR_MAIN_FB__AnalogSerialOutput__ = 125;
        const uint LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ = 149;
        const uint LAYER_VERTICAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ = 173;
        const uint LAYER_WIDTH_FOR_PREVIEW_FB__AnalogSerialOutput__ = 197;
        const uint LAYER_HEIGHT_FOR_PREVIEW_FB__AnalogSerialOutput__ = 221;
        const uint LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 245;
        const uint LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 269;
        const uint SCREEN_TBAR_FB__AnalogSerialOutput__ = 293;
        const uint PL_LAYER_H_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ = 294;
        const uint PL_LAYER_V_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ = 318;
        const uint PL_LAYER_Z_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ = 342;
        const uint PL_LAYER_H_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ = 366;
        const uint PL_LAYER_V_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ = 390;
        const uint PL_LAYER_Z_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ = 414;
        const uint PL_LAYER_FLAGS_FOR_MAIN_FB__AnalogSerialOutput__ = 438;
        const uint PL_LAYER_H_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 462;
        const uint PL_LAYER_V_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 486;
        const uint PL_LAYER_Z_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 510;
        const uint PL_LAYER_H_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 534;
        const uint PL_LAYER_V_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 558;
        const uint PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ = 582;
        const uint PL_LAYER_FLAGS_FOR_PREVIEW_FB__AnalogSerialOutput__ = 606;
        /// <summary>
        /// String outputs continue after the last analog block: PL_LAYER_FLAGS_FOR_PREVIEW_FB
        /// starts at 606 and spans 24, so SCREEN_NAME_FB falls at 606 + 24 = 630. MESSAGE_TXT and
        /// TO_LIVECORE then take one index each.
        /// </summary>
        const uint SCREEN_NAME_FB__AnalogSerialOutput__ = 630;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 631;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 632;
        /// <summary>
        /// Index of the single parameter. Its value, not this index, is what the methods below put
        /// at the start of each command.
        /// </summary>
        const uint NUM_SCREEN__Parameter__ = 10;
        private DigitalInput REFRESH_ALL;
        private DigitalInput REFRESH_SCREEN_PB;
        /// <summary>
        /// InOutArray fields are indexed from 1 here; the methods below only write element 1 of
        /// TO_LIVECORE.
        /// </summary>
        private InOutArray<DigitalInput> CHECK_LAYER_INFOS_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_OFF_FOR_MAIN_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_EDGE_FOR_MAIN_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SMOTH_FOR_MAIN_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_OFF_FOR_PREVIEW_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_EDGE_FOR_PREVIEW_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SMOTH_FOR_PREVIEW_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB;
        private InOutArray<DigitalInput> LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB;
        private InOutArray<DigitalInput> SCREEN_TAKE_PB;
        private InOutArray<AnalogInput> BACKGROUND_INPUT_FOR_MAIN_SEL;
        private InOutArray<AnalogInput> LAYER_INPUT_FOR_MAIN_SEL;
        private InOutArray<AnalogInput> BACKGROUND_INPUT_FOR_PREVIEW_SEL;
        private InOutArray<AnalogInput> LAYER_INPUT_FOR_PREVIEW_SEL;
        private InOutArray<AnalogInput> LAYER_WIDTH_FOR_MAIN_SET;
        private InOutArray<AnalogInput> LAYER_HEIGHT_FOR_MAIN_SET;
        private InOutArray<AnalogInput> LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET;
        private InOutArray<AnalogInput> LAYER_VERTICAL_POSITION_FOR_MAIN_SET;
        private InOutArray<AnalogInput> LAYER_WIDTH_FOR_PREVIEW_SET;
        private InOutArray<AnalogInput> LAYER_HEIGHT_FOR_PREVIEW_SET;
        private InOutArray<AnalogInput> LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET;
        private InOutArray<AnalogInput> LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET;
        private InOutArray<AnalogInput> SCREEN_TBAR_SET;
        /// <summary>
        /// Buffer input that collects incoming text. Nothing in this file reads it.
        /// </summary>
        private InOutArray<BufferInput> FROM_LIVECORE;
        private DigitalOutput REFRESH_IN_PROGRESS_FB;
        private DigitalOutput NEXT_MODULE_REFRESH_OS;
        private DigitalOutput SCREEN_AVAILABLE_FB;
        private InOutArray<DigitalOutput> LAYER_BORDER_STATUT_FOR_MAIN_FB;
        private InOutArray<DigitalOutput> LAYER_BORDER_STATUT_FOR_PREVIEW_FB;
        private InOutArray<DigitalOutput> SCREEN_TAKE_FB;
        private InOutArray<DigitalOutput> SCREEN_IS_PL_FB;
        private InOutArray<DigitalOutput> SCREEN_Z_MIXING_STATUS_FB;
        private InOutArray<DigitalOutput> LAYER_IS_AVAILABLE_FOR_MAIN_FB;
        private InOutArray<DigitalOutput> LAYER_IS_AVAILABLE_FOR_PREVIEW_FB;
        private AnalogOutput NB_LAYER_VALID_FB;
        private AnalogOutput SCREEN_WIDTH_FB;
        private AnalogOutput SCREEN_HEIGHT_FB;
        private InOutArray<AnalogOutput> BACKGROUND_INPUT_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_INPUT_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_BORDER_STYLE_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> BACKGROUND_INPUT_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_INPUT_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_BORDER_STYLE_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_WIDTH_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_HEIGHT_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_VERTICAL_POSITION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> LAYER_WIDTH_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_HEIGHT_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> SCREEN_TBAR_FB;
        private InOutArray<AnalogOutput> PL_LAYER_H_POSITION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_V_POSITION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_Z_POSITION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_H_ROTATION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_V_ROTATION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_Z_ROTATION_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_FLAGS_FOR_MAIN_FB;
        private InOutArray<AnalogOutput> PL_LAYER_H_POSITION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_V_POSITION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_Z_POSITION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_H_ROTATION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_V_ROTATION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB;
        private InOutArray<AnalogOutput> PL_LAYER_FLAGS_FOR_PREVIEW_FB;
        private InOutArray<StringOutput> SCREEN_NAME_FB;
        private InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// The only output both methods write to. Each UpdateValue call sends one whole string, so
        /// two commands joined together leave as a single string.
        /// </summary>
        private InOutArray<StringOutput> TO_LIVECORE;
        private UShortParameter NUM_SCREEN;
        /// <summary>
        /// Working state shared by the module's methods, kept as plain fields.
        /// </summary>
        private ushort MODULE_READY;
        private ushort ASKED_LAYER;
        private ushort REFRESH_ALL_COUNT;
        private CrestronString REFRESH_DATA_TO_SEND;
        private ushort TRAITE_BUFFER_IN_PROGRESS;
        private ushort DATA1;
        private ushort DATA2;
        private ushort DATA3;
        private ushort DATA4;
        /// <summary>
        /// Declared as uint, unlike DATA1 to DATA4, so it can hold values above 65535.
        /// </summary>
        private uint DATA4_LONG;
        private CrestronString STRING_TO_PARSE;
        private CrestronString TRASH;
        private ushort GET_INFOS_COUNT;
        private ushort GET_LABEL_COUNT;
        /// <summary>
        /// Per-layer copies of the border styles for the main and preview sides, kept apart from
        /// the matching _FB outputs.
        /// </summary>
        private ushort[] MEM_LAYER_BORDER_STYLE_FOR_MAIN_FB;
        private ushort[] MEM_LAYER_BORDER_STYLE_FOR_PREVIEW_FB;
        /// <summary>
        /// Progress of a pending border request. In this file it moves only from 1 to 2 in
        /// ASK_UD_STATUS and back to 0 in BORDER_FUNCTION.
        /// </summary>
        private ushort ASKED_BORDER_STEP;
        /// <summary>
        /// BORDER_FUNCTION tests this for exactly 1 to use MAIN_AB_STATUS; any other value,
        /// including 0, selects PREVIEW_AB_STATUS.
        /// </summary>
        private ushort ASKED_BORDER_DESTINATION;
        /// <summary>
        /// Only the value 0 makes BORDER_FUNCTION send its command.
        /// </summary>
        private ushort ASKED_BORDER_FUNCTION;
        /// <summary>
        /// Sent as the last number before the command text in BORDER_FUNCTION.
        /// </summary>
        private ushort ASKED_BORDER_FUNCTION_PARAM;
        private ushort ASKED_BORDER_LAYER;
        private ushort UD_STATUS;
        private ushort AB_STATUS;
        /// <summary>
        /// One of these two is placed second in the border command, chosen by
        /// ASKED_BORDER_DESTINATION.
        /// </summary>
        private ushort MAIN_AB_STATUS;
        private ushort PREVIEW_AB_STATUS;
        private ushort LAYER_TO_SET;
        private ushort AB_TO_SET;
        private ushort X_LAYER_TO_SET;
        private ushort Y_LAYER_TO_SET;
        private ushort MEM_SCREEN_NAME_VALIDITY;
        private CrestronString MEM_SCREEN_NAME;
        private CrestronString LEFT_PART_NAME;
        private CrestronString RIGHT_PART_NAME;
        /// <summary>
        /// Per-layer memories for the main side. Each *_BRUT array sits beside a processed array of
        /// the same quantity, so both forms are kept.
        /// </summary>
        private ushort[] MEM_MAIN_LAYER_WIDTH;
        private ushort[] MEM_MAIN_LAYER_HEIGHT;
        private ushort[] MEM_MAIN_LAYER_H_POS;
        private ushort[] MEM_MAIN_LAYER_V_POS;
        private ushort[] MEM_MAIN_LAYER_Z_POS;
        private ushort[] MEM_MAIN_LAYER_H_POS_BRUT;
        private ushort[] MEM_MAIN_LAYER_V_POS_BRUT;
        private ushort[] MEM_MAIN_LAYER_Z_POS_BRUT;
        private ushort[] MEM_MAIN_LAYER_H_ROT_BRUT;
        private ushort[] MEM_MAIN_LAYER_V_ROT_BRUT;
        private ushort[] MEM_MAIN_LAYER_Z_ROT_BRUT;
        private ushort[] MEM_MAIN_LAYER_FLAGS;
        private ushort MAIN_LAYER_TO_TRAITE;
        private ushort COUNT_REFRESH_LAYER;
        private ushort COUNT_LAYER_POS_SIZE;
        /// <summary>
        /// Preview-side counterparts of the MEM_MAIN_LAYER_* arrays, with the same layout.
        /// </summary>
        private ushort[] MEM_PREVIEW_LAYER_WIDTH;
        private ushort[] MEM_PREVIEW_LAYER_HEIGHT;
        private ushort[] MEM_PREVIEW_LAYER_H_POS;
        private ushort[] MEM_PREVIEW_LAYER_V_POS;
        private ushort[] MEM_PREVIEW_LAYER_Z_POS;
        private ushort[] MEM_PREVIEW_LAYER_H_POS_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_V_POS_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_Z_POS_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_H_ROT_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_V_ROT_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_Z_ROT_BRUT;
        private ushort[] MEM_PREVIEW_LAYER_FLAGS;
        private ushort PREVIEW_LAYER_TO_TRAITE;
        private ushort MEM_SCREEN_IS_PL_FB;
        private ushort LAYER_UD_STATUS;
        private ushort LAYER_AB_STATUS;
        private ushort LAYER_MAIN_AB_STATUS;
        private ushort LAYER_PREVIEW_AB_STATUS;
        private ushort NUM_LAYER;
        private ushort ASK_FOR_GCPDN;
        private ushort ASK_FOR_GCPUP;
        private ushort ASK_FOR_LAYER_POS_SIZE;
        /// <summary>
        /// Fields that hold wait callbacks; this file only declares them.
        /// </summary>
        WaitFunction TRAITE_LAYER_DRAG_DROP_WAIT_Callback;
        WaitFunction APPLY_LAYER_DRAG_DROP_WAIT_Callback;
        WaitFunction APPLY_LAYER_DRAG_DROP_HV_WAIT_Callback;
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// Sends two commands in one string: with NUM_SCREEN at 3 the output is "3,SCmly", a line
        /// feed, "3,GCsta" and a line feed. It then advances a border request that is at step 1.
        /// </summary>
        private void ASK_UD_STATUS( SplusExecutionContext __context__ )
        {
            __context__.SourceCodeLine = 300;
            // The text is built with ItoA and Chr(10). NUM_SCREEN is a ushort, so it always prints
            // as a non-negative decimal, and each command ends with a line feed.
            TO_LIVECORE [ 1 ] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ",SCmly" + Functions.Chr (  (int) ( 10 ) ) + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ",GCsta" + Functions.Chr (  (int) ( 10 ) ) ) ; 
            __context__.SourceCodeLine = 301;
            // Only step 1 changes. A step of 0 or 2 stays as it is, so calling this again does not
            // push the request past 2.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_STEP == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 302;
                ASKED_BORDER_STEP = (ushort) ( 2 ) ;
                } 
            
            
        }
        
        /// <summary>
        /// Builds and sends the border command for the request held in the ASKED_BORDER_* fields,
        /// then ends the request whether or not anything was sent.
        /// </summary>
        private void BORDER_FUNCTION ( SplusExecutionContext __context__ )
        {
            __context__.SourceCodeLine = 313;
            // When ASKED_BORDER_FUNCTION is anything other than 0, no text is sent, but the step
            // below is still reset.
            if (Functions.TestForTrue(ASKED_BORDER_FUNCTION == 0)) 
                {
                __context__.SourceCodeLine = 317;
                // Worked example: NUM_SCREEN 3, ASKED_BORDER_DESTINATION 1, MAIN_AB_STATUS 0,
                // ASKED_BORDER_LAYER 2 and ASKED_BORDER_FUNCTION_PARAM 4 produce "3,0,2,4PRbst", a
                // line feed, "1GCupd" and a line feed. There is no comma between the parameter and
                // "PRbst", and the second command begins with a fixed 1 rather than NUM_SCREEN.
                TO_LIVECORE [ 1 ] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + "," + Functions.ItoA (  (int) ( ASKED_BORDER_DESTINATION == 1 ? MAIN_AB_STATUS : PREVIEW_AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( ASKED_BORDER_LAYER ) ) + "," + Functions.ItoA (  (int) ( ASKED_BORDER_FUNCTION_PARAM ) ) + "PRbst" + Functions.Chr (  (int) ( 10 ) ) + "1GCupd" + Functions.Chr (  (int) ( 10 ) ) ) ; 
                }
            
            __context__.SourceCodeLine = 320;
            // Resetting to 0 ends the request on every path, so a later ASK_UD_STATUS call finds
            // no step 1 to advance.
            ASKED_BORDER_STEP = (ushort) ( 0 ) ;
            
        }
        
    }
}

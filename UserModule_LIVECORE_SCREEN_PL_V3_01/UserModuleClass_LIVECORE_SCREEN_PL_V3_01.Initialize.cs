/*
 * Builds the whole runtime shape of this S+ module instance in one pass. It creates the per-layer
 * memory arrays and the fixed-capacity strings, then every digital, analog and serial input and
 * output, the buffered serial input and the screen-number parameter. Each signal object is
 * registered in the base class's lookup list under its signal number. The three wait callbacks are
 * bound next, then the change handlers for every input. NVRAM is wired up last. Handlers are
 * attached only after every signal and work field exists, so no event can reach a handler that
 * would touch an object not yet created.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Overrides the SplusObject start-up hook. All fields used by the event handlers are
        /// assigned here rather than in field initialisers, so nothing they read exists before this
        /// method has run.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The NVRAM holder is created first and bound to this instance. Its attribute list is
            // only filled near the end, and it is exposed through NVRAM as the very last step.
            _SplusNVRAM = new SplusNVRAM(this);
            // Each per-layer store has 25 slots. The layer signal arrays below hold 24 entries
            // indexed from 1 to 24, so any 1-based layer index from those arrays can be used here
            // directly without subtracting one. For example, layer 24 maps to slot 24, the highest
            // valid index of a 25-element array.
            MEM_LAYER_BORDER_STYLE_FOR_MAIN_FB = new ushort[25];
            MEM_LAYER_BORDER_STYLE_FOR_PREVIEW_FB = new ushort[25];
            // The main-side geometry stores (width, height, H/V/Z position) all share the same
            // 25-slot layout. Keep every one of them the same length, so a loop over layers can
            // touch each store with one index.
            MEM_MAIN_LAYER_WIDTH = new ushort[25];
            MEM_MAIN_LAYER_HEIGHT = new ushort[25];
            MEM_MAIN_LAYER_H_POS = new ushort[25];
            MEM_MAIN_LAYER_V_POS = new ushort[25];
            MEM_MAIN_LAYER_Z_POS = new ushort[25];
            // These _BRUT stores and the rotation and flag stores below sit beside the plain
            // position stores, one ushort per layer, with the same 25-slot sizing rule.
            MEM_MAIN_LAYER_H_POS_BRUT = new ushort[25];
            MEM_MAIN_LAYER_V_POS_BRUT = new ushort[25];
            MEM_MAIN_LAYER_Z_POS_BRUT = new ushort[25];
            MEM_MAIN_LAYER_H_ROT_BRUT = new ushort[25];
            MEM_MAIN_LAYER_V_ROT_BRUT = new ushort[25];
            MEM_MAIN_LAYER_Z_ROT_BRUT = new ushort[25];
            MEM_MAIN_LAYER_FLAGS = new ushort[25];
            // The preview side repeats the main side's set of stores one for one. A change to one
            // side's layout needs the same change on the other, or code that treats the two sides
            // alike will index mismatched arrays.
            MEM_PREVIEW_LAYER_WIDTH = new ushort[25];
            MEM_PREVIEW_LAYER_HEIGHT = new ushort[25];
            MEM_PREVIEW_LAYER_H_POS = new ushort[25];
            MEM_PREVIEW_LAYER_V_POS = new ushort[25];
            MEM_PREVIEW_LAYER_Z_POS = new ushort[25];
            MEM_PREVIEW_LAYER_H_POS_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_V_POS_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_Z_POS_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_H_ROT_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_V_ROT_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_Z_ROT_BRUT = new ushort[25];
            MEM_PREVIEW_LAYER_FLAGS = new ushort[25];
            // CrestronString buffers get a fixed ASCII capacity when they are built: 250
            // characters here, and 50, 1000 and 16 below. Their size cannot grow later, so any
            // text built into them has to fit that bound.
            REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 250, this );
            // At 50 characters, this parse buffer is far smaller than the 5000-character
            // FROM_LIVECORE input buffer. Only short pieces can be held here at a time.
            STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            // This 1000-character string is the largest work string in the module, though still
            // smaller than the incoming buffer.
            TRASH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1000, this );
            // The screen name and its left and right parts are each capped at 16 characters. Text
            // longer than that does not fit in these fields.
            MEM_SCREEN_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            LEFT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            RIGHT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            
            // A single digital input is built with its signal number and this owner. It is then
            // added to m_DigitalInputList under that same number, so the framework can find the
            // object when the signal changes.
            REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
            // The key passed to Add must match the number given to the constructor. A mismatch, or
            // a number registered twice, would break the lookup for that signal.
            m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
            
            // This is the second stand-alone push input. Like REFRESH_ALL, it gets a push handler
            // further down.
            REFRESH_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_SCREEN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( REFRESH_SCREEN_PB__DigitalInput__, REFRESH_SCREEN_PB );
            
            // This is an array input of 24 elements. InOutArray indexing is 1-based here, so the
            // elements live at [1] to [24], and the loop below fills them using i+1.
            CHECK_LAYER_INFOS_PB = new InOutArray<DigitalInput>( 24, this );
            // The loop counter runs 0 to 23. The counter is added to the base signal number, while
            // i+1 is the array slot, so the two are always one apart. For example, i = 5 fills
            // slot 6 with signal number base + 5.
            for( uint i = 0; i < 24; i++ )
            {
                // Array elements take two numbers: their own signal number (base + i) and the
                // array's base number. The second argument ties all 24 elements to one array,
                // unlike the single-input constructor used for REFRESH_ALL.
                CHECK_LAYER_INFOS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_LAYER_INFOS_PB__DigitalInput__ + i, CHECK_LAYER_INFOS_PB__DigitalInput__, this );
                // Each element is registered on its own under its signal number. The 24 elements
                // therefore claim the block base to base + 23, and the base constants must leave
                // that whole range free.
                m_DigitalInputList.Add( CHECK_LAYER_INFOS_PB__DigitalInput__ + i, CHECK_LAYER_INFOS_PB[i+1] );
            }
            
            // The main-side border push buttons come in five arrays of 24. Each array follows the
            // same base-plus-offset numbering, and each later gets one shared push handler of its
            // own.
            LAYER_BORDER_OFF_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_OFF_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_MAIN_PB[i+1] );
            }
            
            LAYER_BORDER_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1] );
            }
            
            LAYER_BORDER_SMOTH_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1] );
            }
            
            LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1] );
            }
            
            // This is the last of the five main-side border button arrays. The preview side below
            // repeats the same five arrays under their own signal bases.
            LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1] );
            }
            
            // The preview-side border buttons are built the same way as the main-side ones. Each
            // of the five arrays also gets its own handler later, numbered 18 to 22.
            LAYER_BORDER_OFF_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1] );
            }
            
            LAYER_BORDER_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1] );
            }
            
            LAYER_BORDER_SMOTH_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1] );
            }
            
            LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1] );
            }
            
            // This is the fifth preview border array. After it, the digital inputs are complete
            // apart from the take button.
            LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
                m_DigitalInputList.Add( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1] );
            }
            
            // A one-element InOutArray is still used for the take button. The signal is therefore
            // read as SCREEN_TAKE_PB[1], and the loop runs once with i = 0, giving signal number
            // base + 0.
            SCREEN_TAKE_PB = new InOutArray<DigitalInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_TAKE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_TAKE_PB__DigitalInput__ + i, SCREEN_TAKE_PB__DigitalInput__, this );
                m_DigitalInputList.Add( SCREEN_TAKE_PB__DigitalInput__ + i, SCREEN_TAKE_PB[i+1] );
            }
            
            // Digital outputs use a constructor with no array-base argument, even inside arrays.
            // They are registered in m_DigitalOutputList, which is kept apart from the input list.
            REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
            
            // This is a stand-alone digital output registered under its own number, in the same
            // way as the refresh-in-progress output above it.
            NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
            
            // This single digital output is built the same way as the two above.
            SCREEN_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SCREEN_AVAILABLE_FB__DigitalOutput__, SCREEN_AVAILABLE_FB );
            
            // These are the per-layer border status outputs, one per layer for the main side (24
            // elements). They occupy output numbers base to base + 23.
            LAYER_BORDER_STATUT_FOR_MAIN_FB = new InOutArray<DigitalOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                // The output element constructor only takes base + i. The i+1 slot and base + i
                // number pairing is the same as for the inputs.
                LAYER_BORDER_STATUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ + i, LAYER_BORDER_STATUT_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_BORDER_STATUT_FOR_PREVIEW_FB = new InOutArray<DigitalOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_STATUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ + i, LAYER_BORDER_STATUT_FOR_PREVIEW_FB[i+1] );
            }
            
            // The screen-level feedback outputs, here and in the next two arrays, are one-element
            // arrays. Each is read at index [1].
            SCREEN_TAKE_FB = new InOutArray<DigitalOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_TAKE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_TAKE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SCREEN_TAKE_FB__DigitalOutput__ + i, SCREEN_TAKE_FB[i+1] );
            }
            
            // This is a one-element digital output array, indexed as [1] in the same way as the
            // take feedback.
            SCREEN_IS_PL_FB = new InOutArray<DigitalOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_IS_PL_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_IS_PL_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SCREEN_IS_PL_FB__DigitalOutput__ + i, SCREEN_IS_PL_FB[i+1] );
            }
            
            // This is another one-element digital output array, built the same way as the two
            // before it.
            SCREEN_Z_MIXING_STATUS_FB = new InOutArray<DigitalOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_Z_MIXING_STATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ + i, SCREEN_Z_MIXING_STATUS_FB[i+1] );
            }
            
            // The layer availability outputs come in two arrays of 24, one for main and one for
            // preview. They pair slot for slot with the layer indexes used by the input arrays.
            LAYER_IS_AVAILABLE_FOR_MAIN_FB = new InOutArray<DigitalOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_IS_AVAILABLE_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_IS_AVAILABLE_FOR_MAIN_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LAYER_IS_AVAILABLE_FOR_MAIN_FB__DigitalOutput__ + i, LAYER_IS_AVAILABLE_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_IS_AVAILABLE_FOR_PREVIEW_FB = new InOutArray<DigitalOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB__DigitalOutput__ + i, LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[i+1] );
            }
            
            // Analog inputs follow the same pattern as the digital array inputs: signal base + i,
            // the array base, and this owner. They are registered in m_AnalogInputList.
            BACKGROUND_INPUT_FOR_MAIN_SEL = new InOutArray<AnalogInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                BACKGROUND_INPUT_FOR_MAIN_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__, this );
                m_AnalogInputList.Add( BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_MAIN_SEL[i+1] );
            }
            
            // The 24 per-layer input selectors for the main side are all served by the single
            // handler _6 attached below.
            LAYER_INPUT_FOR_MAIN_SEL = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_INPUT_FOR_MAIN_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_MAIN_SEL[i+1] );
            }
            
            // This one-element analog input for the preview background mirrors the main-side
            // background selector above.
            BACKGROUND_INPUT_FOR_PREVIEW_SEL = new InOutArray<AnalogInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__, this );
                m_AnalogInputList.Add( BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1] );
            }
            
            LAYER_INPUT_FOR_PREVIEW_SEL = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_INPUT_FOR_PREVIEW_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_PREVIEW_SEL[i+1] );
            }
            
            // Four analog arrays set main-side layer geometry: width, height, horizontal and
            // vertical position. Each has 24 elements, and each gets its own change handler (_13
            // to _16).
            LAYER_WIDTH_FOR_MAIN_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_WIDTH_FOR_MAIN_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_WIDTH_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_WIDTH_FOR_MAIN_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_WIDTH_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_WIDTH_FOR_MAIN_SET[i+1] );
            }
            
            LAYER_HEIGHT_FOR_MAIN_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HEIGHT_FOR_MAIN_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_HEIGHT_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_HEIGHT_FOR_MAIN_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_HEIGHT_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_HEIGHT_FOR_MAIN_SET[i+1] );
            }
            
            LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET[i+1] );
            }
            
            LAYER_VERTICAL_POSITION_FOR_MAIN_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_VERTICAL_POSITION_FOR_MAIN_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_VERTICAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_VERTICAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_VERTICAL_POSITION_FOR_MAIN_SET__AnalogSerialInput__ + i, LAYER_VERTICAL_POSITION_FOR_MAIN_SET[i+1] );
            }
            
            // The preview-side geometry inputs mirror the main side. Their handlers are _24 to
            // _27.
            LAYER_WIDTH_FOR_PREVIEW_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_WIDTH_FOR_PREVIEW_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_WIDTH_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_WIDTH_FOR_PREVIEW_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_WIDTH_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_WIDTH_FOR_PREVIEW_SET[i+1] );
            }
            
            LAYER_HEIGHT_FOR_PREVIEW_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HEIGHT_FOR_PREVIEW_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_HEIGHT_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_HEIGHT_FOR_PREVIEW_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_HEIGHT_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_HEIGHT_FOR_PREVIEW_SET[i+1] );
            }
            
            LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET[i+1] );
            }
            
            LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET__AnalogSerialInput__ + i, LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET[i+1] );
            }
            
            // The T-bar level is a one-element analog input array, read as SCREEN_TBAR_SET[1].
            // Handler _5 is attached to it.
            SCREEN_TBAR_SET = new InOutArray<AnalogInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_TBAR_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_TBAR_SET__AnalogSerialInput__ + i, SCREEN_TBAR_SET__AnalogSerialInput__, this );
                m_AnalogInputList.Add( SCREEN_TBAR_SET__AnalogSerialInput__ + i, SCREEN_TBAR_SET[i+1] );
            }
            
            // Single analog outputs are registered in m_AnalogOutputList. This one and the two
            // screen size outputs after it are stand-alone signals, not arrays.
            NB_LAYER_VALID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( NB_LAYER_VALID_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NB_LAYER_VALID_FB__AnalogSerialOutput__, NB_LAYER_VALID_FB );
            
            SCREEN_WIDTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_WIDTH_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCREEN_WIDTH_FB__AnalogSerialOutput__, SCREEN_WIDTH_FB );
            
            SCREEN_HEIGHT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_HEIGHT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCREEN_HEIGHT_FB__AnalogSerialOutput__, SCREEN_HEIGHT_FB );
            
            // This is a one-element analog output array for the main background, read at index
            // [1].
            BACKGROUND_INPUT_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                BACKGROUND_INPUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, BACKGROUND_INPUT_FOR_MAIN_FB[i+1] );
            }
            
            // The per-layer main outputs start here, with the selected input for each layer. The
            // border style, width, height and position outputs below follow the same 24-element
            // layout.
            LAYER_INPUT_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_INPUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_INPUT_FOR_MAIN_FB[i+1] );
            }
            
            // There is a 24-element style output for each side. The matching 25-slot
            // MEM_LAYER_BORDER_STYLE arrays were created at the top of this method.
            LAYER_BORDER_STYLE_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_STYLE_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_BORDER_STYLE_FOR_MAIN_FB[i+1] );
            }
            
            BACKGROUND_INPUT_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                BACKGROUND_INPUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_FB[i+1] );
            }
            
            LAYER_INPUT_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_INPUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_INPUT_FOR_PREVIEW_FB[i+1] );
            }
            
            LAYER_BORDER_STYLE_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_BORDER_STYLE_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_BORDER_STYLE_FOR_PREVIEW_FB[i+1] );
            }
            
            // These four 24-element arrays carry main-side geometry outputs. They parallel the
            // four *_FOR_MAIN_SET input arrays, slot for slot.
            LAYER_WIDTH_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_WIDTH_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_WIDTH_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_WIDTH_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_WIDTH_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_HEIGHT_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HEIGHT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_HEIGHT_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_HEIGHT_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_HEIGHT_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_VERTICAL_POSITION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_VERTICAL_POSITION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_VERTICAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_VERTICAL_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_VERTICAL_POSITION_FOR_MAIN_FB[i+1] );
            }
            
            LAYER_WIDTH_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_WIDTH_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_WIDTH_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_WIDTH_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_WIDTH_FOR_PREVIEW_FB[i+1] );
            }
            
            LAYER_HEIGHT_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HEIGHT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_HEIGHT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_HEIGHT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_HEIGHT_FOR_PREVIEW_FB[i+1] );
            }
            
            LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB[i+1] );
            }
            
            LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB[i+1] );
            }
            
            // The T-bar output is a one-element array, matching the one-element T-bar input.
            SCREEN_TBAR_FB = new InOutArray<AnalogOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_TBAR_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_TBAR_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( SCREEN_TBAR_FB__AnalogSerialOutput__ + i, SCREEN_TBAR_FB[i+1] );
            }
            
            // The PL_LAYER_* outputs, seven kinds for each side, cover H/V/Z position, H/V/Z
            // rotation and flags. Each kind has 24 elements, one per layer.
            PL_LAYER_H_POSITION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_H_POSITION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_H_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_H_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_H_POSITION_FOR_MAIN_FB[i+1] );
            }
            
            PL_LAYER_V_POSITION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_V_POSITION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_V_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_V_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_V_POSITION_FOR_MAIN_FB[i+1] );
            }
            
            PL_LAYER_Z_POSITION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_Z_POSITION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_Z_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_Z_POSITION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_Z_POSITION_FOR_MAIN_FB[i+1] );
            }
            
            PL_LAYER_H_ROTATION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_H_ROTATION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_H_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_H_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_H_ROTATION_FOR_MAIN_FB[i+1] );
            }
            
            PL_LAYER_V_ROTATION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_V_ROTATION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_V_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_V_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_V_ROTATION_FOR_MAIN_FB[i+1] );
            }
            
            PL_LAYER_Z_ROTATION_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_Z_ROTATION_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_Z_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_Z_ROTATION_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_Z_ROTATION_FOR_MAIN_FB[i+1] );
            }
            
            // This flags output array is the last of the seven main-side PL_LAYER_* arrays.
            PL_LAYER_FLAGS_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_FLAGS_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_FLAGS_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_FLAGS_FOR_MAIN_FB__AnalogSerialOutput__ + i, PL_LAYER_FLAGS_FOR_MAIN_FB[i+1] );
            }
            
            // The preview-side PL_LAYER_* arrays repeat the main-side set, array for array. Each
            // has its own signal base.
            PL_LAYER_H_POSITION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_H_POSITION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_H_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_H_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_H_POSITION_FOR_PREVIEW_FB[i+1] );
            }
            
            PL_LAYER_V_POSITION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_V_POSITION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_V_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_V_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_V_POSITION_FOR_PREVIEW_FB[i+1] );
            }
            
            PL_LAYER_Z_POSITION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_Z_POSITION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_Z_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_Z_POSITION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_Z_POSITION_FOR_PREVIEW_FB[i+1] );
            }
            
            PL_LAYER_H_ROTATION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_H_ROTATION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_H_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_H_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_H_ROTATION_FOR_PREVIEW_FB[i+1] );
            }
            
            PL_LAYER_V_ROTATION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_V_ROTATION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_V_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_V_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_V_ROTATION_FOR_PREVIEW_FB[i+1] );
            }
            
            PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB[i+1] );
            }
            
            // This flags output array ends the per-layer analog outputs.
            PL_LAYER_FLAGS_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PL_LAYER_FLAGS_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PL_LAYER_FLAGS_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PL_LAYER_FLAGS_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, PL_LAYER_FLAGS_FOR_PREVIEW_FB[i+1] );
            }
            
            // String outputs are registered in m_StringOutputList. Their signal numbers come from
            // the AnalogSerialOutput constants, the same family used by the analog outputs above.
            SCREEN_NAME_FB = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SCREEN_NAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_NAME_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCREEN_NAME_FB__AnalogSerialOutput__ + i, SCREEN_NAME_FB[i+1] );
            }
            
            // This one-element text output follows the same string output pattern, read at index
            // [1].
            MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                MESSAGE_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
            }
            
            // TO_LIVECORE is the outgoing serial string, read as TO_LIVECORE[1].
            TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                TO_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
            }
            
            // FROM_LIVECORE is a BufferInput rather than a plain string input. It holds up to 5000
            // characters of incoming serial data, and it is registered in m_StringInputList.
            FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                // The 5000 here is the buffer capacity, far larger than any of the work strings
                // created above.
                FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
                m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
            }
            
            // NUM_SCREEN is a ushort parameter, registered in m_ParameterList under its parameter
            // number. No change handler is attached to it.
            NUM_SCREEN = new UShortParameter( NUM_SCREEN__Parameter__, this );
            m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
            
            
            // Three wait callbacks are wrapped as WaitFunction delegates. They are created before
            // any input handler is attached, so the callback objects already exist when the first
            // event fires.
            TRAITE_LAYER_DRAG_DROP_WAIT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( TRAITE_LAYER_DRAG_DROP_WAIT_CallbackFn );
            APPLY_LAYER_DRAG_DROP_WAIT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( APPLY_LAYER_DRAG_DROP_WAIT_CallbackFn );
            APPLY_LAYER_DRAG_DROP_HV_WAIT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( APPLY_LAYER_DRAG_DROP_HV_WAIT_CallbackFn );
            // Handlers are added only after every signal object exists. Each push handler is bound
            // to OnDigitalPush, so it fires on the press only.
            REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
            REFRESH_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_SCREEN_PB_OnPush_1, false ) );
            // The serial input is bound through OnSerialChange, so the handler runs each time new
            // data arrives in the 5000-character buffer.
            for( uint i = 0; i < 1; i++ )
                FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_2, false ) );
                
            // All 24 elements of an array share the same handler delegate. The handler must
            // therefore work out which element fired from the triggering signal, not from which
            // delegate was called.
            for( uint i = 0; i < 24; i++ )
                CHECK_LAYER_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_LAYER_INFOS_PB_OnPush_3, false ) );
                
            // The take button, handler _4, is a one-element array bound to a push handler.
            for( uint i = 0; i < 1; i++ )
                SCREEN_TAKE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_TAKE_PB_OnPush_4, false ) );
                
            // The T-bar input is bound to OnAnalogChange, so handler _5 runs on every value change
            // rather than on a press.
            for( uint i = 0; i < 1; i++ )
                SCREEN_TBAR_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREEN_TBAR_SET_OnChange_5, false ) );
                
            // The main-side layer input selectors all share analog-change handler _6.
            for( uint i = 0; i < 24; i++ )
                LAYER_INPUT_FOR_MAIN_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_INPUT_FOR_MAIN_SEL_OnChange_6, false ) );
                
            // The main-side border buttons use one push handler per border kind, _7 to _11, each
            // shared across its 24 layers.
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_OFF_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_OFF_FOR_MAIN_PB_OnPush_7, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_EDGE_FOR_MAIN_PB_OnPush_8, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_FOR_MAIN_PB_OnPush_9, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB_OnPush_10, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB_OnPush_11, false ) );
                
            // The main background selector, a one-element array, is bound to handler _12.
            for( uint i = 0; i < 1; i++ )
                BACKGROUND_INPUT_FOR_MAIN_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( BACKGROUND_INPUT_FOR_MAIN_SEL_OnChange_12, false ) );
                
            // The main-side geometry inputs each get their own analog-change handler, _13 to _16,
            // shared across the 24 layers.
            for( uint i = 0; i < 24; i++ )
                LAYER_WIDTH_FOR_MAIN_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_WIDTH_FOR_MAIN_SET_OnChange_13, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_HEIGHT_FOR_MAIN_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_HEIGHT_FOR_MAIN_SET_OnChange_14, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET_OnChange_15, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_VERTICAL_POSITION_FOR_MAIN_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_VERTICAL_POSITION_FOR_MAIN_SET_OnChange_16, false ) );
                
            // The preview-side bindings start here, with handler _17 for the 24 preview layer
            // input selectors.
            for( uint i = 0; i < 24; i++ )
                LAYER_INPUT_FOR_PREVIEW_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_INPUT_FOR_PREVIEW_SEL_OnChange_17, false ) );
                
            // The preview border buttons are bound to handlers _18 to _22, one per border kind.
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_OFF_FOR_PREVIEW_PB_OnPush_18, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_EDGE_FOR_PREVIEW_PB_OnPush_19, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB_OnPush_20, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB_OnPush_21, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB_OnPush_22, false ) );
                
            // The preview background selector, a one-element array, is bound to handler _23.
            for( uint i = 0; i < 1; i++ )
                BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( BACKGROUND_INPUT_FOR_PREVIEW_SEL_OnChange_23, false ) );
                
            // The preview geometry inputs are bound to handlers _24 to _27. This completes the
            // set, in which every input created in this method has exactly one handler.
            for( uint i = 0; i < 24; i++ )
                LAYER_WIDTH_FOR_PREVIEW_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_WIDTH_FOR_PREVIEW_SET_OnChange_24, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_HEIGHT_FOR_PREVIEW_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_HEIGHT_FOR_PREVIEW_SET_OnChange_25, false ) );
                
            for( uint i = 0; i < 24; i++ )
                LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET_OnChange_26, false ) );
                
            // This is the last handler binding. Every signal array and its handler are now in
            // place before NVRAM is finalised.
            for( uint i = 0; i < 24; i++ )
                LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET_OnChange_27, false ) );
                
            
            // The NVRAM attribute list is populated only after all fields exist. The NVRAM holder
            // is then exposed in the next step.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is assigned last, so it only becomes visible once the holder has been
            // populated.
            NVRAM = _SplusNVRAM;
        }
    }
}

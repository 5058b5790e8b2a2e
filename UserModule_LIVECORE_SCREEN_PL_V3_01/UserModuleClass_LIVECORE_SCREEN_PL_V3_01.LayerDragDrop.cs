/*
 * Converts each layer's stored raw position between a form offset by 32768 and a top-left value,
 * in both directions, and drives the outputs with the results. REFRESH_LAYER_DRAG_DROP reads the
 * MEM_* arrays and computes top-left horizontal and vertical positions from the raw values. It
 * then writes the size and position feedback for main and preview, and in PL mode also the raw
 * position, rotation and flag outputs. SET_LAYER_DRAG_DROP goes the other way for one layer: it
 * rebuilds raw positions from the position feedback and the requested size. It then sends four
 * value lines plus an update line to TO_LIVECORE[1]. With the same width and height, the second
 * formula undoes the first.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Runs two passes over layers 1 to NB_LAYER_VALID_FB.Value. The first fills the
        /// MEM_*_H_POS and MEM_*_V_POS arrays for every layer. The second copies the stored values
        /// to the outputs. Because the passes are separate, every converted position exists before
        /// any output is written.
        /// </summary>
        private void REFRESH_LAYER_DRAG_DROP(  SplusExecutionContext __context__ )
        {
            // ---------- Local Variables Declaration ----------
            ushort __FN_FOREND_VAL__1 = (ushort)0;
            ushort __FN_FORSTEP_VAL__1 = (ushort)0;
            
            __context__.SourceCodeLine = 325;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // The bound is read once before the loop starts. A count of 0 makes the start (1)
            // greater than the end, so neither loop body runs and no output changes.
            __FN_FOREND_VAL__1 = (ushort)( NB_LAYER_VALID_FB.Value ) ;
            __FN_FORSTEP_VAL__1 = (ushort)( 1 ) ;
            // COUNT_REFRESH_LAYER is a class field, not a local variable, so it holds the last
            // index after the method returns. Any other code that uses this field while the method
            // runs would shift the loop. The step is always 1, so only the first branch of the
            // condition is ever used, and layers are indexed from 1.
            for ( COUNT_REFRESH_LAYER  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ?  ( (COUNT_REFRESH_LAYER  >= __FN_FORSTART_VAL__1) && (COUNT_REFRESH_LAYER  <= __FN_FOREND_VAL__1) ) : ( (COUNT_REFRESH_LAYER  <= __FN_FORSTART_VAL__1) && (COUNT_REFRESH_LAYER  >= __FN_FOREND_VAL__1) ) ; COUNT_REFRESH_LAYER  += (ushort)( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 327;
                // Removes the 32768 offset and then half the width, turning the stored raw value
                // into a left-edge position. For example, a raw value of 33768 with a width of 400
                // gives 1000 - 200 = 800. Integer division drops the half pixel of an odd width,
                // so 401 also subtracts 200. A result below zero wraps when cast to ushort.
                MEM_MAIN_LAYER_H_POS[ COUNT_REFRESH_LAYER ] = (ushort) ( (MEM_MAIN_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] - 32768) - (MEM_MAIN_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] / 2) ) ; 
                __context__.SourceCodeLine = 328;
                // The same conversion for the preview, using the preview's own raw value and
                // width, so main and preview positions are kept apart.
                MEM_PREVIEW_LAYER_H_POS[ COUNT_REFRESH_LAYER ] = (ushort) ( (MEM_PREVIEW_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] - 32768) - (MEM_PREVIEW_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] / 2) ) ; 
                __context__.SourceCodeLine = 329;
                // The vertical position uses the height instead of the width. For example, a raw
                // value of 33000 with a height of 200 gives 232 - 100 = 132.
                MEM_MAIN_LAYER_V_POS[ COUNT_REFRESH_LAYER ] = (ushort) ( (MEM_MAIN_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] - 32768) - (MEM_MAIN_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] / 2) ) ; 
                __context__.SourceCodeLine = 330;
                // The preview vertical position, with the same formula and the preview height.
                MEM_PREVIEW_LAYER_V_POS[ COUNT_REFRESH_LAYER ] = (ushort) ( (MEM_PREVIEW_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] - 32768) - (MEM_PREVIEW_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] / 2) ) ; 
                
                __context__.SourceCodeLine = 325;
                } 
            
            __context__.SourceCodeLine = 333;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            // The end bound is read from NB_LAYER_VALID_FB again, so this pass covers the layer
            // count current at this moment. The step variable from the first loop is reused.
            __FN_FOREND_VAL__1 = (ushort)( NB_LAYER_VALID_FB.Value ) ;
            __FN_FORSTEP_VAL__1 = (ushort)( 1 ) ;
            for ( COUNT_REFRESH_LAYER  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__1 > 0)  ?  ( (COUNT_REFRESH_LAYER  >= __FN_FORSTART_VAL__2) && (COUNT_REFRESH_LAYER  <= __FN_FOREND_VAL__1) ) : ( (COUNT_REFRESH_LAYER  <= __FN_FORSTART_VAL__2) && (COUNT_REFRESH_LAYER  >= __FN_FOREND_VAL__1) ) ; COUNT_REFRESH_LAYER  += (ushort)( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 335;
                // Main size and position feedback is written only for layers flagged as available
                // for main. Other layers keep whatever values their outputs last had.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_IS_AVAILABLE_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 337;
                    // Each output is compared with the stored value and assigned only when they
                    // differ. Outputs that already match are not written again. The same pattern
                    // repeats for every output below.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_WIDTH_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 338;
                        LAYER_WIDTH_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 339;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_HEIGHT_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 340;
                        LAYER_HEIGHT_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 341;
                    // This sends the left-edge value computed in the first pass, not the raw
                    // value. SET_LAYER_DRAG_DROP later reads it back from this output.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_H_POS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 342;
                        LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_H_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 343;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_VERTICAL_POSITION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_V_POS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 344;
                        LAYER_VERTICAL_POSITION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_V_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 347;
                // The preview block is checked on its own, separately from the main block. A layer
                // can therefore update main, preview, both or neither in one pass.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 349;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_WIDTH_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 350;
                        LAYER_WIDTH_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_WIDTH[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 351;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_HEIGHT_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 352;
                        LAYER_HEIGHT_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_HEIGHT[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 353;
                    // Preview horizontal feedback, which holds the converted left-edge value. The
                    // preview branch of SET_LAYER_DRAG_DROP reads it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_H_POS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 354;
                        LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_H_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    __context__.SourceCodeLine = 355;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_V_POS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 356;
                        LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_V_POS[ COUNT_REFRESH_LAYER ] ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 359;
                // The PL outputs are refreshed only when MEM_SCREEN_IS_PL_FB is 1. Unlike the size
                // and position feedback above, they carry the raw values without the 32768 and
                // half-size conversion.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_SCREEN_IS_PL_FB == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 361;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_IS_AVAILABLE_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 363;
                        // The raw horizontal value is copied as it is. For the first example, the
                        // PL output shows 33768 while the plain position output shows 800.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_H_POSITION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 364;
                            PL_LAYER_H_POSITION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 365;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_V_POSITION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 366;
                            PL_LAYER_V_POSITION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 367;
                        // The Z position, the three rotations and the flags are written only on
                        // this PL path. The non-PL path has no outputs for them.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_Z_POSITION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_Z_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 368;
                            PL_LAYER_Z_POSITION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_Z_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 369;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_H_ROTATION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_H_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 370;
                            PL_LAYER_H_ROTATION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_H_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 371;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_V_ROTATION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_V_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 372;
                            PL_LAYER_V_ROTATION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_V_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 373;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_Z_ROTATION_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_Z_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 374;
                            PL_LAYER_Z_ROTATION_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_Z_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 375;
                        // The flags are copied with the same compare-then-write step as the other
                        // values. They are taken from MEM_MAIN_LAYER_FLAGS, which has no _BRUT
                        // suffix.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_FLAGS_FOR_MAIN_FB[ COUNT_REFRESH_LAYER ].Value != MEM_MAIN_LAYER_FLAGS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 376;
                            PL_LAYER_FLAGS_FOR_MAIN_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_MAIN_LAYER_FLAGS[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 379;
                    // The availability check is repeated for the preview PL outputs, so a layer
                    // shown only in the preview still gets its preview PL values.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 381;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_H_POSITION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 382;
                            PL_LAYER_H_POSITION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_H_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 383;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_V_POSITION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 384;
                            PL_LAYER_V_POSITION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_V_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 385;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_Z_POSITION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_Z_POS_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 386;
                            PL_LAYER_Z_POSITION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_Z_POS_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 387;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_H_ROTATION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_H_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 388;
                            PL_LAYER_H_ROTATION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_H_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 389;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_V_ROTATION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_V_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 390;
                            PL_LAYER_V_ROTATION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_V_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 391;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_Z_ROT_BRUT[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 392;
                            PL_LAYER_Z_ROTATION_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_Z_ROT_BRUT[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        __context__.SourceCodeLine = 393;
                        // Preview flags, the last PL output handled for each layer.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PL_LAYER_FLAGS_FOR_PREVIEW_FB[ COUNT_REFRESH_LAYER ].Value != MEM_PREVIEW_LAYER_FLAGS[ COUNT_REFRESH_LAYER ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 394;
                            PL_LAYER_FLAGS_FOR_PREVIEW_FB [ COUNT_REFRESH_LAYER] . Value = (ushort) ( MEM_PREVIEW_LAYER_FLAGS[ COUNT_REFRESH_LAYER ] ) ; 
                            }
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 333;
                } 
            
        }
        
    /// <summary>
    /// Sends one layer's size and position to TO_LIVECORE[1]. MAIN_OR_PREVIEW selects the main set
    /// (1) or the preview set (2), and LAYER is the 1-based layer index. The new size comes from
    /// the *_SET inputs. The position comes from the feedback outputs written by
    /// REFRESH_LAYER_DRAG_DROP. X_LAYER_TO_SET, Y_LAYER_TO_SET and REFRESH_DATA_TO_SEND are shared
    /// fields that are overwritten on each call.
    /// </summary>
    private void SET_LAYER_DRAG_DROP (  SplusExecutionContext __context__, ushort MAIN_OR_PREVIEW , ushort LAYER ) 
        { 
        __context__.SourceCodeLine = 402;
        // Only the values 1 and 2 are handled. Any other value skips both branches, so nothing is
        // computed and nothing is sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_OR_PREVIEW == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 404;
            // This reverses the conversion in REFRESH_LAYER_DRAG_DROP. It adds the 32768 offset
            // and half the requested width to the left edge. With a width of 400 and a position
            // feedback of 800, the result is 32768 + 200 + 800 = 33768, which is the raw value
            // from the earlier example. If the requested width differs from the stored one, the
            // left edge stays where it is and the rebuilt raw value moves by the change in
            // half-width.
            X_LAYER_TO_SET = (ushort) ( (32768 + (LAYER_WIDTH_FOR_MAIN_SET[ LAYER ].UshortValue / 2)) + LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB[ LAYER ].Value ) ; 
            __context__.SourceCodeLine = 405;
            // Y is rebuilt the same way from the requested height and the vertical feedback. For
            // example, 32768 + 100 + 132 gives 33000.
            Y_LAYER_TO_SET = (ushort) ( (32768 + (LAYER_HEIGHT_FOR_MAIN_SET[ LAYER ].UshortValue / 2)) + LAYER_VERTICAL_POSITION_FOR_MAIN_FB[ LAYER ].Value ) ; 
            __context__.SourceCodeLine = 406;
            // This first assignment replaces REFRESH_DATA_TO_SEND instead of appending to it, so
            // text left from an earlier call is dropped. Each line holds the screen number,
            // MAIN_AB_STATUS, the layer index minus 1 (layer 1 is sent as 0) and a value. The
            // value is followed by a command suffix and a line feed (character 10).
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( LAYER_WIDTH_FOR_MAIN_SET[ LAYER ].UshortValue ) ) + "PRsih" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 407;
            // Each later step appends a line to the buffer built so far. The message therefore
            // holds four lines in a fixed order: width, height, X, then Y.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( LAYER_HEIGHT_FOR_MAIN_SET[ LAYER ].UshortValue ) ) + "PRsiv" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 408;
            // X_LAYER_TO_SET must be computed before this line, which is why both coordinates are
            // calculated before the buffer is built.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( X_LAYER_TO_SET ) ) + "PRpoh" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 409;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( Y_LAYER_TO_SET ) ) + "PRpov" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 410;
            // The four lines go out in one write, followed by a final "1GCupd" line.
            // REFRESH_DATA_TO_SEND keeps this text after the call until the next call replaces it.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND + "1GCupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 412;
            // Preview branch, reached only when MAIN_OR_PREVIEW is not 1. It requires an exact
            // value of 2.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_OR_PREVIEW == 2 ))  ) ) 
                {
                __context__.SourceCodeLine = 414;
                // The same rebuild from the preview width input and the preview horizontal
                // feedback. The two sets of arrays are separate, so a main layer and a preview
                // layer with the same index do not affect each other.
                X_LAYER_TO_SET = (ushort) ( (32768 + (LAYER_WIDTH_FOR_PREVIEW_SET[ LAYER ].UshortValue / 2)) + LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB[ LAYER ].Value ) ; 
                __context__.SourceCodeLine = 415;
                Y_LAYER_TO_SET = (ushort) ( (32768 + (LAYER_HEIGHT_FOR_PREVIEW_SET[ LAYER ].UshortValue / 2)) + LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB[ LAYER ].Value ) ; 
                __context__.SourceCodeLine = 416;
                // Uses PREVIEW_AB_STATUS instead of MAIN_AB_STATUS in the second field. Otherwise
                // the line format matches the main branch, and this line again replaces the
                // buffer.
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( LAYER_WIDTH_FOR_PREVIEW_SET[ LAYER ].UshortValue ) ) + "PRsih" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 417;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( LAYER_HEIGHT_FOR_PREVIEW_SET[ LAYER ].UshortValue ) ) + "PRsiv" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 418;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( X_LAYER_TO_SET ) ) + "PRpoh" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 419;
                // The Y line for the preview, the last of the four value lines.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) ) + ","  + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + ","  + Functions.ItoA (  (int) ( (LAYER - 1) ) ) + ","  + Functions.ItoA (  (int) ( Y_LAYER_TO_SET ) ) + "PRpov" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 420;
                // Sends the preview message to the same output, TO_LIVECORE[1]. Main and preview
                // updates differ only in the status field and in the values sent.
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND + "1GCupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                } 
            
            }
        
        }
        
    }
}

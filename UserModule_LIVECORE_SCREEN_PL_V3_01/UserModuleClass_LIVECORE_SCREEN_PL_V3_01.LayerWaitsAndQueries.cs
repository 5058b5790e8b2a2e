/*
 * Builds text commands for one screen's layers and sends them out through TO_LIVECORE[1]. It
 * covers drag-and-drop position updates and bulk queries of layer details, positions and sizes.
 * Most lines start with NUM_SCREEN, then comma-separated numbers, a five-letter code and a line
 * feed; they are collected in the shared REFRESH_DATA_TO_SEND buffer and sent as one string.
 * Drag-and-drop requests run after a short named wait: the APPLY methods cancel any pending
 * TRAITE_LAYER_DRAG_DROP wait, store their arguments in LAYER_TO_SET and AB_TO_SET, and the wait
 * callback reads them back. GET_LAYER_POS_SIZE paces its sends with Delay and keeps
 * ASK_FOR_LAYER_POS_SIZE at 1 until it ends.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01 : SplusObject
    {
        /// <summary>
        /// Sends a new centre-based position for one layer. MAIN_OR_PREVIEW 1 uses the main arrays
        /// and MAIN_AB_STATUS, and 2 uses the preview arrays and PREVIEW_AB_STATUS. Any other value
        /// sends nothing and leaves the buffer untouched; otherwise REFRESH_DATA_TO_SEND is
        /// overwritten.
        /// </summary>
        void SET_LAYER_DRAG_DROP_HV (SplusExecutionContext __context__, ushort MAIN_OR_PREVIEW, ushort LAYER)
        {
            __context__.SourceCodeLine = 426;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MAIN_OR_PREVIEW == 1)) ) )
                {
                __context__.SourceCodeLine = 428;
                // X is 32768 plus half the width feedback plus the horizontal set value, cast to
                // ushort, so a sum above 65535 wraps. Example: width 1920 and horizontal set 200
                // give 32768 + 960 + 200 = 33928. A width of 1921 gives the same 960, because the
                // division is integer.
                X_LAYER_TO_SET = (ushort) ( 32768 + LAYER_WIDTH_FOR_MAIN_FB[LAYER].Value / 2 + LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET[LAYER].UshortValue ) ; 
                __context__.SourceCodeLine = 429;
                // The same rule applies vertically: height 1080 and vertical set 100 give 32768 +
                // 540 + 100 = 33408.
                Y_LAYER_TO_SET = (ushort) ( 32768 + LAYER_HEIGHT_FOR_MAIN_FB[LAYER].Value / 2 + LAYER_VERTICAL_POSITION_FOR_MAIN_SET[LAYER].UshortValue ) ; 
                __context__.SourceCodeLine = 430;
                // Calling UpdateValue without the old buffer starts a fresh message. The layer
                // index sent is LAYER - 1, and X runs straight into the code with no comma.
                // Example: screen 1, AB status 0, layer 3 and X 33928 give "1,0,2,33928PRpoh" and
                // a line feed.
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( LAYER - 1 ) ) + "," + Functions.ItoA (  (int) ( X_LAYER_TO_SET ) ) + "PRpoh" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 431;
                // Appends the vertical line to the horizontal one, so both travel in the same
                // send.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( MAIN_AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( LAYER - 1 ) ) + "," + Functions.ItoA (  (int) ( Y_LAYER_TO_SET ) ) + "PRpov" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 432;
                // The trailing "1GCupd" line goes only into the output string, not into
                // REFRESH_DATA_TO_SEND. All three lines go out in one write.
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND + "1GCupd" + Functions.Chr ( 10 )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 434;
                // This preview branch mirrors the main branch line for line, so a format change
                // must be made in both.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MAIN_OR_PREVIEW == 2)) ) )
                    {
                    __context__.SourceCodeLine = 436;
                    X_LAYER_TO_SET = (ushort) ( 32768 + LAYER_WIDTH_FOR_PREVIEW_FB[LAYER].Value / 2 + LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET[LAYER].UshortValue ) ; 
                    __context__.SourceCodeLine = 437;
                    Y_LAYER_TO_SET = (ushort) ( 32768 + LAYER_HEIGHT_FOR_PREVIEW_FB[LAYER].Value / 2 + LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET[LAYER].UshortValue ) ; 
                    __context__.SourceCodeLine = 438;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( LAYER - 1 ) ) + "," + Functions.ItoA (  (int) ( X_LAYER_TO_SET ) ) + "PRpoh" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 439;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( PREVIEW_AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( LAYER - 1 ) ) + "," + Functions.ItoA (  (int) ( Y_LAYER_TO_SET ) ) + "PRpov" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 440;
                    TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND + "1GCupd" + Functions.Chr ( 10 )  ) ; 
                    }
                }
            
        }
        
        /// <summary>
        /// Defers REFRESH_LAYER_DRAG_DROP by a wait of 10; S+ wait times count hundredths of a
        /// second. The wait is named so that APPLY_LAYER_DRAG_DROP and APPLY_LAYER_DRAG_DROP_HV can
        /// cancel it before it fires.
        /// </summary>
        void TRAITE_LAYER_DRAG_DROP (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 446;
            CreateWait ( "TRAITE_LAYER_DRAG_DROP_WAIT" , 10 , TRAITE_LAYER_DRAG_DROP_WAIT_Callback ) ; 
            
            }
            
        /// <summary>
        /// Runs on the wait's own thread. SplusThreadStartCode supplies the execution context and
        /// RemoveFromList drops the finished wait. Exceptions go to ObjectCatchHandler, and
        /// ObjectFinallyHandler runs in every case.
        /// </summary>
        public void TRAITE_LAYER_DRAG_DROP_WAIT_CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __Wait = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__Wait);
                __Wait.RemoveFromList();
                
                __context__.SourceCodeLine = 448;
                REFRESH_LAYER_DRAG_DROP (  __context__  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
        /// <summary>
        /// Cancels a pending TRAITE_LAYER_DRAG_DROP wait so its refresh does not run. It then
        /// schedules SET_LAYER_DRAG_DROP after a wait of 10.
        /// </summary>
        void APPLY_LAYER_DRAG_DROP (  SplusExecutionContext __context__, ushort MAIN_OR_PREVIEW , ushort LAYER ) 
            { 
            
            __context__.SourceCodeLine = 454;
            CancelWait ( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
            __context__.SourceCodeLine = 455;
            // Wait callbacks take no arguments, so the layer and the main/preview choice are
            // parked in fields and read when the wait fires. Both APPLY methods use these same two
            // fields, so a call to either one in the meantime overwrites them.
            LAYER_TO_SET = (ushort) ( LAYER ) ; 
            __context__.SourceCodeLine = 456;
            AB_TO_SET = (ushort) ( MAIN_OR_PREVIEW ) ; 
            __context__.SourceCodeLine = 457;
            CreateWait ( "APPLY_LAYER_DRAG_DROP_WAIT" , 10 , APPLY_LAYER_DRAG_DROP_WAIT_Callback ) ; 
            
            }
            
        public void APPLY_LAYER_DRAG_DROP_WAIT_CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __Wait = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__Wait);
                __Wait.RemoveFromList();
                
                __context__.SourceCodeLine = 459;
                // Reads the parked fields at fire time, not the values that were present when the
                // wait was created.
                SET_LAYER_DRAG_DROP ( __context__ , (ushort)( AB_TO_SET ), (ushort)( LAYER_TO_SET ) ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
        /// <summary>
        /// Works like APPLY_LAYER_DRAG_DROP but under its own wait name, and ends in
        /// SET_LAYER_DRAG_DROP_HV. MAIN_OR_PREVIEW must therefore be 1 or 2 for anything to be
        /// sent.
        /// </summary>
        void APPLY_LAYER_DRAG_DROP_HV (  SplusExecutionContext __context__, ushort MAIN_OR_PREVIEW , ushort LAYER ) 
            { 
            
            __context__.SourceCodeLine = 465;
            CancelWait ( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
            __context__.SourceCodeLine = 466;
            LAYER_TO_SET = (ushort) ( LAYER ) ; 
            __context__.SourceCodeLine = 467;
            AB_TO_SET = (ushort) ( MAIN_OR_PREVIEW ) ; 
            __context__.SourceCodeLine = 468;
            CreateWait ( "APPLY_LAYER_DRAG_DROP_HV_WAIT" , 10 , APPLY_LAYER_DRAG_DROP_HV_WAIT_Callback ) ; 
            
            }
            
        public void APPLY_LAYER_DRAG_DROP_HV_WAIT_CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __Wait = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__Wait);
                __Wait.RemoveFromList();
                
                __context__.SourceCodeLine = 470;
                // As in the other callback, AB_TO_SET and LAYER_TO_SET hold whatever the last
                // APPLY call stored.
                SET_LAYER_DRAG_DROP_HV ( __context__ , (ushort)( AB_TO_SET ), (ushort)( LAYER_TO_SET ) ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
        /// <summary>
        /// Builds eight query lines for one layer and sends them in a single write. Unlike
        /// SET_LAYER_DRAG_DROP_HV, LAYER is sent as given, with no minus one.
        /// </summary>
        void GET_LAYER_INFOS (  SplusExecutionContext __context__, ushort LAYER ) 
            { 
            
            __context__.SourceCodeLine = 476;
            // The first line starts a fresh buffer and the rest append to it. The SPPEi and PRbst
            // lines are each sent once with 0 and once with 1 in the second field.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( LAYER ) ) + ",SPPEi" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 477;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( LAYER ) ) + ",SPPEi" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 478;
            // The SPPNi lines carry no layer number, only the screen and the 0 or 1 field.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0,SPPNi" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 479;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1,SPPNi" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 480;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( LAYER ) ) + ",PRbst" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 481;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( LAYER ) ) + ",PRbst" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 482;
            // The SLstu and SLstd lines put the layer directly after the screen, without the 0/1
            // field.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( LAYER ) ) + ",SLstu" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 483;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( LAYER ) ) + ",SLstd" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 484;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Queries position and size for layer indexes 0 to NB_LAYER_VALID_FB - 1, then sends the
        /// SLstu/SLstd pair for each layer. Delay blocks this thread between sends.
        /// ASK_FOR_LAYER_POS_SIZE is 1 for the whole run and is reset to 0 at the end.
        /// </summary>
        void GET_LAYER_POS_SIZE (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 489;
            ASK_FOR_LAYER_POS_SIZE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 490;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( (NB_LAYER_VALID_FB.Value - 1) ); 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // The loop counter is the field COUNT_LAYER_POS_SIZE, not a local, so its changing
            // value is visible to the rest of the class while this runs. Example:
            // NB_LAYER_VALID_FB 3 visits layers 0, 1 and 2.
            for ( COUNT_LAYER_POS_SIZE = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT_LAYER_POS_SIZE >= __FN_FORSTART_VAL__1) && (COUNT_LAYER_POS_SIZE <= __FN_FOREND_VAL__1) ) : ( (COUNT_LAYER_POS_SIZE <= __FN_FORSTART_VAL__1) && (COUNT_LAYER_POS_SIZE >= __FN_FOREND_VAL__1) ) ; COUNT_LAYER_POS_SIZE += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 492;
                // Each pass starts a fresh buffer with PRsih, PRsiv, PRpov and PRpoh, each sent
                // for both 0 and 1 in the second field: eight lines per layer.
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRsih" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 493;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRsih" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 494;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRsiv" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 495;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRsiv" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 496;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpov" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 497;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpov" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 498;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpoh" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 499;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpoh" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 500;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                __context__.SourceCodeLine = 501;
                // Pauses for 3 between the first send and the optional second one for the same
                // layer.
                Functions.Delay (  (int) ( 3 ) ) ; 
                __context__.SourceCodeLine = 502;
                // Ten more queries (PRpoz, PRroh, PRrov, PRroz and PRflg, each for 0 and 1) are
                // added only when MEM_SCREEN_IS_PL_FB is 1.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MEM_SCREEN_IS_PL_FB == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 504;
                    // The buffer is not reset here. This second send therefore begins with the
                    // eight lines already sent for this layer, followed by the ten new ones:
                    // eighteen lines in all.
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpoz" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 505;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRpoz" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 506;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRroh" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 507;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRroh" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 508;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRrov" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 509;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRrov" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 510;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRroz" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 511;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRroz" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 512;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",0," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRflg" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 513;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + ",1," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",PRflg" + Functions.Chr ( 10 )  ) ; 
                    __context__.SourceCodeLine = 514;
                    TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                    } 
                
                __context__.SourceCodeLine = 516;
                // Pauses for 3 before the next layer, whether or not the extra block was sent.
                Functions.Delay (  (int) ( 3 ) ) ; 
                } 
            
            __context__.SourceCodeLine = 518;
            // Waits 15 per valid layer before the status pass. Example: 4 layers wait 60, which is
            // 0.6 s in hundredths.
            Functions.Delay (  (int) ( (15 * NB_LAYER_VALID_FB.Value) ) ) ; 
            __context__.SourceCodeLine = 519;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort)( (NB_LAYER_VALID_FB.Value - 1) ); 
            int __FN_FORSTEP_VAL__2 = (int)1; 
            for ( COUNT_LAYER_POS_SIZE = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (COUNT_LAYER_POS_SIZE >= __FN_FORSTART_VAL__2) && (COUNT_LAYER_POS_SIZE <= __FN_FOREND_VAL__2) ) : ( (COUNT_LAYER_POS_SIZE <= __FN_FORSTART_VAL__2) && (COUNT_LAYER_POS_SIZE >= __FN_FOREND_VAL__2) ) ; COUNT_LAYER_POS_SIZE += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 521;
                // Writes straight to the output without REFRESH_DATA_TO_SEND, so the buffer keeps
                // the last layer's content from the first loop. Example for screen 1 and layer 2:
                // "1,2,SLstu" and "1,2,SLstd", each ended by a line feed.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",SLstu" + Functions.Chr ( 10 ) + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( COUNT_LAYER_POS_SIZE ) ) + ",SLstd" + Functions.Chr ( 10 )  ) ; 
                __context__.SourceCodeLine = 522;
                // Pauses for 2 between layers in this status pass.
                Functions.Delay (  (int) ( 2 ) ) ; 
                } 
            
            __context__.SourceCodeLine = 524;
            // Cleared only after both loops and every delay have run.
            ASK_FOR_LAYER_POS_SIZE = (ushort) ( 0 ) ; 
            
            }
            
        
    }
}

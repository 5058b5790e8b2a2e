/*
 * Parses replies that arrive in the serial buffer FROM_LIVECORE[1], one CR LF terminated line at a
 * time, and turns them into stored state and output feedback for the one screen given by
 * NUM_SCREEN. Each line first has its sixth character checked against that screen's digit. It is
 * then matched against a fixed chain of five-letter keywords tested in order, and the
 * comma-separated numbers after the keyword are read into the shared scratch fields DATA1 to
 * DATA4. A GCsta reply starts a query chain: it sends GCpdn, whose reply sends GCpup, whose reply
 * hands control to BORDER_FUNCTION or GET_LAYER_POS_SIZE and leaves MAIN_AB_STATUS and
 * PREVIEW_AB_STATUS set. The PR layer replies compare their second field with MAIN_AB_STATUS to
 * choose main or preview storage, then call TRAITE_LAYER_DRAG_DROP. Several of those branches only
 * act once a PEsps reply has set MEM_SCREEN_IS_PL_FB to 1.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_SCREEN_PL_V3_01
{
    public partial class UserModuleClass_LIVECORE_SCREEN_PL_V3_01
    {
        /// <summary>
        /// Drains every complete line currently buffered and then returns. Bytes after the last CR
        /// LF stay in FROM_LIVECORE[1] for a later call. All branches share the fields
        /// STRING_TO_PARSE, TRASH and DATA1 to DATA4, which keep their values from one line to the
        /// next, so each branch sets every field before reading it. To add a keyword, insert
        /// another else-if into the chain. Because Find matches anywhere in the line, a keyword
        /// tested earlier wins whenever a line contains two of them, so placement in the chain
        /// matters.
        /// </summary>
        private void TRAITE_RX(SplusExecutionContext __context__)
        {
                __context__.SourceCodeLine = 529;
                // Set to 1 before the first line is taken and set back to 0 only after the loop
                // ends. It therefore reads 1 for the whole time lines are being handled, including
                // while the nested calls to BORDER_FUNCTION, GET_LAYER_POS_SIZE and
                // TRAITE_LAYER_DRAG_DROP run inside this pass.
                TRAITE_BUFFER_IN_PROGRESS = (ushort)(1);
                __context__.SourceCodeLine = 530;
                // Find returns the 1-based position of CR LF, or 0 when there is none, so the loop
                // runs while at least one complete line is buffered. A trailing partial line ends
                // the loop and stays untouched. The line is removed before any keyword test, so
                // every pass shortens the buffer, even for an ignored line, and the loop cannot
                // spin on the same bytes.
                while (Functions.TestForTrue(Functions.BoolToInt(Functions.Find("\r\n", FROM_LIVECORE[ 1]) > 0)))
                    {
                    __context__.SourceCodeLine = 533;
                    // Remove cuts everything from the start of the buffer up to and including the
                    // first CR LF and returns it. STRING_TO_PARSE therefore holds one whole line
                    // with its terminator still attached. With two lines buffered, the first pass
                    // takes the first line and the second pass the next one. The final field of
                    // each reply is later read with Atoi, which stops at the CR, so the terminator
                    // does not change the numbers.
                    STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_LIVECORE [ 1 ] , (int)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 535;
                    // Byte reads the character at 1-based position 6, and adding 48 turns the
                    // screen number into its ASCII digit. For NUM_SCREEN 3, the sixth character
                    // must be '3' (byte 51). Lines whose sixth character differs are dropped here,
                    // and since they are already out of the buffer they are gone for good. Only
                    // one character is compared, so screen numbers 0 to 9 correspond to the digits
                    // '0' to '9'.
                    if (Functions.TestForTrue(Functions.BoolToInt( Byte( STRING_TO_PARSE , (int)( 6 ) ) == NUM_SCREEN.Value + 48 )))  { 
                        __context__.SourceCodeLine = 539;
                        // Each test in the chain uses Find, which looks for the keyword anywhere
                        // in the line, and only the first keyword that matches is handled. A line
                        // that contains none of the keywords falls through every else and is
                        // discarded with no effect on any field except STRING_TO_PARSE.
                        if (Functions.TestForTrue(Functions.Find("SPPNi", STRING_TO_PARSE)))  { 
                            __context__.SourceCodeLine = 541;
                            // Remove cuts the line up to and including the keyword. Any text
                            // before it, including the screen digit already checked, goes into
                            // TRASH and is thrown away. STRING_TO_PARSE now begins right after the
                            // keyword, which is what the comma-by-comma reads below expect.
                            TRASH  .UpdateValue ( Functions.Remove ( "SPPNi" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 542;
                            // Takes the text up to and including the first comma. Atoi on that
                            // piece reads its number and disregards the comma. If the keyword is
                            // followed directly by a comma, the piece is only "," and the value
                            // read is 0.
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 543;
                            // DATA1 is shared with every other branch, so whatever an earlier line
                            // left in it is replaced here. No value carries over from one reply to
                            // the next through this field.
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 544;
                            // The same remove-then-Atoi step is repeated once per comma. The count
                            // of Remove calls therefore fixes how many comma-separated fields this
                            // branch expects after the keyword: two here, then the remainder.
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 545;
                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 546;
                            // The last field is whatever follows the final comma, read directly
                            // from STRING_TO_PARSE. Atoi stops at the trailing CR LF. Example: for
                            // a remainder of 2,0,5 plus CR LF, DATA1 is 2, DATA2 is 0 and DATA3 is
                            // 5.
                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 547;
                            // DATA2 chooses the side: exactly 0 writes the main background
                            // feedback, and any other value writes the preview one. With the
                            // remainder 2,0,5, BACKGROUND_INPUT_FOR_MAIN_FB[1] becomes 5. With
                            // 2,1,5, BACKGROUND_INPUT_FOR_PREVIEW_FB[1] becomes 5 and the main
                            // feedback keeps its previous value.
                            if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == 0 )))  { 
                                __context__.SourceCodeLine = 548;
                                BACKGROUND_INPUT_FOR_MAIN_FB [ 1] . Value = (ushort) ( DATA3 ) ; 
                                } 
                            
                            else {
                                __context__.SourceCodeLine = 550;
                                // Only one of the two background outputs changes per reply; the
                                // other one is left as it was.
                                BACKGROUND_INPUT_FOR_PREVIEW_FB [ 1] . Value = (ushort) ( DATA3 ) ; 
                                }
                            
                            } 
                        
                        else {
                            __context__.SourceCodeLine = 552;
                            // Same layout as SPPNi, with one more field. After the keyword come
                            // three comma-terminated fields and a final one, read into DATA1,
                            // DATA2, DATA3 and DATA4 in that order.
                            if (Functions.TestForTrue(Functions.Find("SPPEi", STRING_TO_PARSE)))  { 
                                __context__.SourceCodeLine = 554;
                                // Removing through the keyword drops any prefix, just as in the
                                // background branch, so the field reads below start at the first
                                // character after SPPEi.
                                TRASH  .UpdateValue ( Functions.Remove ( "SPPEi" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                __context__.SourceCodeLine = 555;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                __context__.SourceCodeLine = 556;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 557;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                __context__.SourceCodeLine = 558;
                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 559;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                __context__.SourceCodeLine = 560;
                                DATA3 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 561;
                                // The fourth field is taken from what is left after the third
                                // comma. Atoi stops at the CR, so trailing bytes do not change the
                                // value.
                                DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 562;
                                // As in the background reply, DATA2 of 0 selects main and anything
                                // else selects preview. The layer number in DATA3 counts from 0,
                                // while the feedback arrays are used from index 1, hence DATA3 +
                                // 1. Example: a remainder of 2,0,3,7 sets
                                // LAYER_INPUT_FOR_MAIN_FB[4] to 7.
                                if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == 0 )))  { 
                                    __context__.SourceCodeLine = 563;
                                    LAYER_INPUT_FOR_MAIN_FB [ (DATA3 + 1) ] . Value = (ushort) ( DATA4 ) ; 
                                    } 
                                
                                else {
                                    __context__.SourceCodeLine = 565;
                                    // Same index shift for the preview side. A remainder of
                                    // 2,1,0,9 sets LAYER_INPUT_FOR_PREVIEW_FB[1] to 9.
                                    LAYER_INPUT_FOR_PREVIEW_FB [ (DATA3 + 1) ] . Value = (ushort) ( DATA4 ) ; 
                                    }
                                
                                } 
                            
                            else {
                                __context__.SourceCodeLine = 567;
                                // Start of the query chain. GCsta carries two fields. The second
                                // becomes UD_STATUS, which stays stored after this line and later
                                // steers where GCpdn, GCpup, SLstd and SLstu replies are written.
                                if (Functions.TestForTrue(Functions.Find("GCsta", STRING_TO_PARSE)))  { 
                                    __context__.SourceCodeLine = 569;
                                    TRASH  .UpdateValue ( Functions.Remove ( "GCsta" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                    __context__.SourceCodeLine = 570;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                    __context__.SourceCodeLine = 571;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 572;
                                    // UD_STATUS is a stored field, not a scratch one. Every later
                                    // reply that branches on it uses the value from the most
                                    // recent GCsta line.
                                    UD_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 573;
                                    // Only UD_STATUS 0 or 1 continues the chain. Any value of 2 or
                                    // more ends handling here: no follow-up query is sent and
                                    // ASK_FOR_GCPDN is left as it was.
                                    if (Functions.TestForTrue(Functions.BoolToInt( UD_STATUS < 2 )))  { 
                                        __context__.SourceCodeLine = 575;
                                        // Builds the query from the screen number in decimal, the
                                        // text ,GCpdn and a line feed (character 10). For
                                        // NUM_SCREEN 3, the bytes sent are 3,GCpdn followed by LF.
                                        // Queries end in LF alone, while replies are split on CR
                                        // LF.
                                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",GCpdn" + Functions.Chr( 10 )  ) ; 
                                        __context__.SourceCodeLine = 576;
                                        // Marks that a GCpdn reply is expected. The GCpdn branch
                                        // acts only while this is 1, so the query has to go out
                                        // before its reply can be used.
                                        ASK_FOR_GCPDN = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    } 
                                
                                else {
                                    __context__.SourceCodeLine = 579;
                                    // Second step of the chain: the reply to the query sent from
                                    // the GCsta branch.
                                    if (Functions.TestForTrue(Functions.Find("GCpdn", STRING_TO_PARSE)))  { 
                                        __context__.SourceCodeLine = 581;
                                        // A GCpdn line that arrives while no query is pending is
                                        // still claimed by this keyword test. It then does
                                        // nothing, since the rest of the else chain is skipped for
                                        // it.
                                        if (Functions.TestForTrue(Functions.BoolToInt( ASK_FOR_GCPDN == 1 )))  { 
                                            __context__.SourceCodeLine = 583;
                                            // Cleared before the fields are read, so exactly one
                                            // GCpdn reply is used per query sent. A repeated reply
                                            // finds the flag at 0 and is ignored.
                                            ASK_FOR_GCPDN = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 584;
                                            TRASH  .UpdateValue ( Functions.Remove ( "GCpdn" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                            __context__.SourceCodeLine = 585;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                            __context__.SourceCodeLine = 586;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 587;
                                            // AB_STATUS is a scratch value here. It is copied into
                                            // MAIN_AB_STATUS or PREVIEW_AB_STATUS just below, and
                                            // those copies are what the PR branches compare
                                            // against.
                                            AB_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 588;
                                            // UD_STATUS values 0, 2 and 4 store this reply as the
                                            // main AB status, and every other value stores it as
                                            // the preview one. The chain only starts for 0 or 1,
                                            // so normally 0 puts this value in MAIN_AB_STATUS and
                                            // 1 puts it in PREVIEW_AB_STATUS. This holds unless a
                                            // later GCsta line changed UD_STATUS before this reply
                                            // arrived.
                                            if (Functions.TestForTrue(Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 0 )) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 2 )) )) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 4 )) )))  { 
                                                __context__.SourceCodeLine = 589;
                                                MAIN_AB_STATUS = (ushort) ( AB_STATUS ) ; 
                                                } 
                                            
                                            else {
                                                __context__.SourceCodeLine = 591;
                                                // Reached when UD_STATUS is odd or above 4. Only
                                                // PREVIEW_AB_STATUS changes; MAIN_AB_STATUS keeps
                                                // its earlier value.
                                                PREVIEW_AB_STATUS = (ushort) ( AB_STATUS ) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 592;
                                            // Sends the next query the same way, for example
                                            // 3,GCpup plus LF for screen 3. It is sent only after
                                            // the GCpdn value has been stored, so the two replies
                                            // are handled strictly in order.
                                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + ",GCpup" + Functions.Chr( 10 )  ) ; 
                                            __context__.SourceCodeLine = 593;
                                            // Arms the GCpup branch. Without this flag the reply
                                            // to the query just sent would be ignored.
                                            ASK_FOR_GCPUP = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else {
                                        __context__.SourceCodeLine = 596;
                                        // Third step: the reply to the GCpup query sent from the
                                        // GCpdn branch.
                                        if (Functions.TestForTrue(Functions.Find("GCpup", STRING_TO_PARSE)))  { 
                                            __context__.SourceCodeLine = 598;
                                            // Ignored unless a GCpup query is pending. The flag is
                                            // cleared first, so only one reply per query is used
                                            // and a duplicate has no effect.
                                            if (Functions.TestForTrue(Functions.BoolToInt( ASK_FOR_GCPUP == 1 )))  { 
                                                __context__.SourceCodeLine = 600;
                                                ASK_FOR_GCPUP = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 601;
                                                TRASH  .UpdateValue ( Functions.Remove ( "GCpup" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 602;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 603;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 604;
                                                // Read from the last field the same way as in GCpdn,
                                                // reusing the shared AB_STATUS field.
                                                AB_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 605;
                                                // The opposite split to GCpdn: UD_STATUS 1, 3 or 5
                                                // stores into main, and other values store into
                                                // preview. With UD_STATUS 0, the GCpdn value went to
                                                // main and this one goes to preview. With UD_STATUS
                                                // 1, it is the other way round. Either way, after
                                                // both replies MAIN_AB_STATUS and PREVIEW_AB_STATUS
                                                // are both set from this chain.
                                                if (Functions.TestForTrue(Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 1 )) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 3 )) )) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 5 )) )))  { 
                                                    __context__.SourceCodeLine = 606;
                                                    MAIN_AB_STATUS = (ushort) ( AB_STATUS ) ; 
                                                    } 
                                                
                                                else {
                                                    __context__.SourceCodeLine = 608;
                                                    PREVIEW_AB_STATUS = (ushort) ( AB_STATUS ) ; 
                                                    }
                                                
                                                __context__.SourceCodeLine = 609;
                                                // End of the chain. When ASKED_BORDER_STEP is 2,
                                                // control passes to BORDER_FUNCTION; otherwise it
                                                // passes to GET_LAYER_POS_SIZE. Either one runs now,
                                                // inside this parsing pass and with
                                                // TRAITE_BUFFER_IN_PROGRESS still 1, and both AB
                                                // status values are already updated when it starts.
                                                if (Functions.TestForTrue(Functions.BoolToInt( ASKED_BORDER_STEP == 2 )))  { 
                                                    __context__.SourceCodeLine = 610;
                                                    BORDER_FUNCTION (  __context__  ) ; 
                                                    } 
                                                
                                                else {
                                                    __context__.SourceCodeLine = 612;
                                                    // Any value of ASKED_BORDER_STEP other than 2,
                                                    // including 0, takes this path.
                                                    GET_LAYER_POS_SIZE (  __context__  ) ; 
                                                    }
                                                
                                                } 
                                            
                                            } 
                                        
                                        else {
                                            __context__.SourceCodeLine = 615;
                                            // Start of the layer replies. PRpoh and the other PR
                                            // keywords after it share one layout of four fields: a
                                            // first field, an AB status, a 0-based layer number
                                            // and a value. They store the value per layer on the
                                            // main or preview side and then call
                                            // TRAITE_LAYER_DRAG_DROP.
                                            if (Functions.TestForTrue(Functions.Find("PRpoh", STRING_TO_PARSE)))  { 
                                                __context__.SourceCodeLine = 617;
                                                // Cancels the pending wait named
                                                // TRAITE_LAYER_DRAG_DROP_WAIT before the reply is
                                                // stored. TRAITE_LAYER_DRAG_DROP is then called
                                                // directly at the end of this branch.
                                                CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                __context__.SourceCodeLine = 618;
                                                TRASH  .UpdateValue ( Functions.Remove ( "PRpoh" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 619;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 620;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 621;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 622;
                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 623;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 624;
                                                // Layer numbers arrive 0-based and are shifted by
                                                // one for the arrays, so a layer field of 2 is
                                                // stored at index 3.
                                                DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                __context__.SourceCodeLine = 625;
                                                // The value is kept as the raw number from the
                                                // reply; no scaling is applied here.
                                                DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 626;
                                                // The second field is matched against
                                                // MAIN_AB_STATUS, which the GCpdn/GCpup chain set.
                                                // Equal means the reply is stored on the main side;
                                                // anything else goes to the preview side. Example:
                                                // with MAIN_AB_STATUS 1 and a remainder of
                                                // 0,1,2,640, MEM_MAIN_LAYER_H_POS_BRUT[3] becomes
                                                // 640. With 0,0,2,640, the preview array gets the
                                                // value instead.
                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                    __context__.SourceCodeLine = 627;
                                                    MEM_MAIN_LAYER_H_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                    } 
                                                
                                                else {
                                                    __context__.SourceCodeLine = 629;
                                                    MEM_PREVIEW_LAYER_H_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                    }
                                                
                                                __context__.SourceCodeLine = 630;
                                                // Called only after the new value is stored, so
                                                // TRAITE_LAYER_DRAG_DROP sees this reply's position.
                                                // It runs once per reply line, so a burst of PR
                                                // lines triggers it once for each line.
                                                TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                } 
                                            
                                            else {
                                                __context__.SourceCodeLine = 632;
                                                // Vertical counterpart of PRpoh. It has the same
                                                // four fields and the same main or preview choice,
                                                // and it also is not gated on MEM_SCREEN_IS_PL_FB.
                                                if (Functions.TestForTrue(Functions.Find("PRpov", STRING_TO_PARSE)))  { 
                                                    __context__.SourceCodeLine = 634;
                                                    // Same cancellation as in PRpoh, done before any
                                                    // field is read.
                                                    CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                    __context__.SourceCodeLine = 635;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "PRpov" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                    __context__.SourceCodeLine = 636;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                    __context__.SourceCodeLine = 637;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 638;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                    __context__.SourceCodeLine = 639;
                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 640;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                    __context__.SourceCodeLine = 641;
                                                    // Example: a layer field of 0 gives DATA3 1, the
                                                    // first array slot.
                                                    DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                    __context__.SourceCodeLine = 642;
                                                    DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 643;
                                                    // Example: with MAIN_AB_STATUS 0 and a remainder of
                                                    // 0,0,0,360, MEM_MAIN_LAYER_V_POS_BRUT[1] becomes
                                                    // 360.
                                                    if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                        __context__.SourceCodeLine = 644;
                                                        MEM_MAIN_LAYER_V_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                        } 
                                                    
                                                    else {
                                                        __context__.SourceCodeLine = 646;
                                                        MEM_PREVIEW_LAYER_V_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                        }
                                                    
                                                    __context__.SourceCodeLine = 647;
                                                    // Runs after the vertical value is stored, as in the
                                                    // horizontal branch.
                                                    TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                    } 
                                                
                                                else {
                                                    __context__.SourceCodeLine = 649;
                                                    // PRpoz and the rotation and flag replies after it
                                                    // are used only when MEM_SCREEN_IS_PL_FB is 1. That
                                                    // value is set by the PEsps branch further down.
                                                    if (Functions.TestForTrue(Functions.Find("PRpoz", STRING_TO_PARSE)))  { 
                                                        __context__.SourceCodeLine = 651;
                                                        // When the gate is not 1, the line is still claimed
                                                        // by this keyword, so nothing further in the chain
                                                        // runs for it. The wait is not cancelled, no value
                                                        // is stored and TRAITE_LAYER_DRAG_DROP is not
                                                        // called.
                                                        if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_IS_PL_FB == 1 )))  { 
                                                            __context__.SourceCodeLine = 653;
                                                            // The cancellation sits inside the gate, so it only
                                                            // happens when the reply is actually used.
                                                            CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                            __context__.SourceCodeLine = 654;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "PRpoz" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                            __context__.SourceCodeLine = 655;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                            __context__.SourceCodeLine = 656;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 657;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                            __context__.SourceCodeLine = 658;
                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 659;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                            __context__.SourceCodeLine = 660;
                                                            // Same 0-based to 1-based shift as the position
                                                            // replies.
                                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                            __context__.SourceCodeLine = 661;
                                                            DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 662;
                                                            // Same main or preview choice by MAIN_AB_STATUS,
                                                            // writing the Z position arrays. Example:
                                                            // MAIN_AB_STATUS 1 and a remainder of 0,1,4,2 set
                                                            // MEM_MAIN_LAYER_Z_POS_BRUT[5] to 2.
                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                __context__.SourceCodeLine = 663;
                                                                MEM_MAIN_LAYER_Z_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                } 
                                                            
                                                            else {
                                                                __context__.SourceCodeLine = 665;
                                                                MEM_PREVIEW_LAYER_Z_POS_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                }
                                                            
                                                            __context__.SourceCodeLine = 666;
                                                            TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    else {
                                                        __context__.SourceCodeLine = 669;
                                                        // Same gated four-field layout as PRpoz, storing
                                                        // into the H rotation arrays.
                                                        if (Functions.TestForTrue(Functions.Find("PRroh", STRING_TO_PARSE)))  { 
                                                            __context__.SourceCodeLine = 671;
                                                            // Gate is identical to PRpoz: without a PEsps value
                                                            // of 1 the line is consumed with no effect.
                                                            if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_IS_PL_FB == 1 )))  { 
                                                                __context__.SourceCodeLine = 673;
                                                                CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                __context__.SourceCodeLine = 674;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "PRroh" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                __context__.SourceCodeLine = 675;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                __context__.SourceCodeLine = 676;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 677;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                __context__.SourceCodeLine = 678;
                                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 679;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                __context__.SourceCodeLine = 680;
                                                                // Example: layer field 1 gives index 2.
                                                                DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                __context__.SourceCodeLine = 681;
                                                                DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 682;
                                                                // Example: MAIN_AB_STATUS 0 and a remainder of
                                                                // 0,1,1,90 do not match, so
                                                                // MEM_PREVIEW_LAYER_H_ROT_BRUT[2] becomes 90.
                                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                    __context__.SourceCodeLine = 683;
                                                                    MEM_MAIN_LAYER_H_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                    } 
                                                                
                                                                else {
                                                                    __context__.SourceCodeLine = 685;
                                                                    MEM_PREVIEW_LAYER_H_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                    }
                                                                
                                                                __context__.SourceCodeLine = 686;
                                                                TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else {
                                                            __context__.SourceCodeLine = 689;
                                                            // Same gated layout, storing into the V rotation
                                                            // arrays.
                                                            if (Functions.TestForTrue(Functions.Find("PRrov", STRING_TO_PARSE)))  { 
                                                                __context__.SourceCodeLine = 691;
                                                                // Lines are dropped here while MEM_SCREEN_IS_PL_FB
                                                                // is anything other than 1.
                                                                if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_IS_PL_FB == 1 )))  { 
                                                                    __context__.SourceCodeLine = 693;
                                                                    CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                    __context__.SourceCodeLine = 694;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "PRrov" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                    __context__.SourceCodeLine = 695;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                    __context__.SourceCodeLine = 696;
                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 697;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                    __context__.SourceCodeLine = 698;
                                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 699;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                    __context__.SourceCodeLine = 700;
                                                                    DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                    __context__.SourceCodeLine = 701;
                                                                    DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 702;
                                                                    // Main side when the second field equals
                                                                    // MAIN_AB_STATUS, preview side otherwise, as in
                                                                    // every PR reply.
                                                                    if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                        __context__.SourceCodeLine = 703;
                                                                        MEM_MAIN_LAYER_V_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                        } 
                                                                    
                                                                    else {
                                                                        __context__.SourceCodeLine = 705;
                                                                        MEM_PREVIEW_LAYER_V_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                        }
                                                                    
                                                                    __context__.SourceCodeLine = 706;
                                                                    TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            else {
                                                                __context__.SourceCodeLine = 709;
                                                                // Same gated layout, storing into the Z rotation
                                                                // arrays.
                                                                if (Functions.TestForTrue(Functions.Find("PRroz", STRING_TO_PARSE)))  { 
                                                                    __context__.SourceCodeLine = 711;
                                                                    // Same PEsps-driven gate as the other rotation
                                                                    // replies.
                                                                    if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_IS_PL_FB == 1 )))  { 
                                                                        __context__.SourceCodeLine = 713;
                                                                        CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                        __context__.SourceCodeLine = 714;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "PRroz" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                        __context__.SourceCodeLine = 715;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                        __context__.SourceCodeLine = 716;
                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                        __context__.SourceCodeLine = 717;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                        __context__.SourceCodeLine = 718;
                                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                        __context__.SourceCodeLine = 719;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                        __context__.SourceCodeLine = 720;
                                                                        DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                        __context__.SourceCodeLine = 721;
                                                                        DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                        __context__.SourceCodeLine = 722;
                                                                        // Stores the rotation value for layer DATA3, then
                                                                        // the branch calls TRAITE_LAYER_DRAG_DROP.
                                                                        if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                            __context__.SourceCodeLine = 723;
                                                                            MEM_MAIN_LAYER_Z_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                            } 
                                                                        
                                                                        else {
                                                                            __context__.SourceCodeLine = 725;
                                                                            MEM_PREVIEW_LAYER_Z_ROT_BRUT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                            }
                                                                        
                                                                        __context__.SourceCodeLine = 726;
                                                                        TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                else {
                                                                    __context__.SourceCodeLine = 729;
                                                                    // Flags reply, gated like the rotation replies. Its
                                                                    // value field is parsed as a long rather than as an
                                                                    // integer.
                                                                    if (Functions.TestForTrue(Functions.Find("PRflg", STRING_TO_PARSE)))  { 
                                                                        __context__.SourceCodeLine = 731;
                                                                        // Ignored while MEM_SCREEN_IS_PL_FB is not 1,
                                                                        // exactly like PRpoz.
                                                                        if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_IS_PL_FB == 1 )))  { 
                                                                            __context__.SourceCodeLine = 733;
                                                                            CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                            __context__.SourceCodeLine = 734;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "PRflg" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 735;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 736;
                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 737;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 738;
                                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 739;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 740;
                                                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                            __context__.SourceCodeLine = 741;
                                                                            // Atol reads the last field as a 32-bit value. This
                                                                            // is needed because the part kept below lies in the
                                                                            // upper 16 bits, which a 16-bit Atoi result could
                                                                            // not hold.
                                                                            DATA4_LONG = Functions.Atol( STRING_TO_PARSE ) ; 
                                                                            __context__.SourceCodeLine = 742;
                                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                                __context__.SourceCodeLine = 743;
                                                                                // HighWord takes the upper 16 bits, and the mask 15
                                                                                // keeps their low four bits, so only bits 16 to 19
                                                                                // of the reported value survive. Example: 327680 is
                                                                                // 0x00050000, its high word is 5 and the stored
                                                                                // flags are 5. Any value below 65536 stores 0.
                                                                                MEM_MAIN_LAYER_FLAGS [ DATA3] = (ushort) ( (Functions.HighWord( DATA4_LONG ) & 15) ) ; 
                                                                                } 
                                                                            
                                                                            else {
                                                                                __context__.SourceCodeLine = 745;
                                                                                // Same reduction to four bits for the preview side.
                                                                                MEM_PREVIEW_LAYER_FLAGS [ DATA3] = (ushort) ( (Functions.HighWord( DATA4_LONG ) & 15) ) ; 
                                                                                }
                                                                            
                                                                            __context__.SourceCodeLine = 746;
                                                                            TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    else {
                                                                        __context__.SourceCodeLine = 749;
                                                                        // Width reply. Unlike the rotation and flag replies,
                                                                        // it is not gated on MEM_SCREEN_IS_PL_FB, so it is
                                                                        // stored whatever the PEsps state.
                                                                        if (Functions.TestForTrue(Functions.Find("PRsih", STRING_TO_PARSE)))  { 
                                                                            __context__.SourceCodeLine = 751;
                                                                            // Cancelled unconditionally, since this branch has
                                                                            // no gate.
                                                                            CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                            __context__.SourceCodeLine = 752;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "PRsih" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 753;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 754;
                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 755;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 756;
                                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 757;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                            __context__.SourceCodeLine = 758;
                                                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                            __context__.SourceCodeLine = 759;
                                                                            DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                            __context__.SourceCodeLine = 760;
                                                                            // Example: MAIN_AB_STATUS 1 and a remainder of
                                                                            // 0,1,0,1920 set MEM_MAIN_LAYER_WIDTH[1] to 1920.
                                                                            // The SLstd and SLstu branches also read and write
                                                                            // these width arrays when they save or restore a
                                                                            // layer's size.
                                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                                __context__.SourceCodeLine = 761;
                                                                                MEM_MAIN_LAYER_WIDTH [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                                } 
                                                                            
                                                                            else {
                                                                                __context__.SourceCodeLine = 763;
                                                                                MEM_PREVIEW_LAYER_WIDTH [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                                }
                                                                            
                                                                            __context__.SourceCodeLine = 764;
                                                                            TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                            } 
                                                                        
                                                                        else {
                                                                            __context__.SourceCodeLine = 766;
                                                                            // Height reply, ungated like PRsih. It writes the
                                                                            // height arrays and then calls
                                                                            // TRAITE_LAYER_DRAG_DROP.
                                                                            if (Functions.TestForTrue(Functions.Find("PRsiv", STRING_TO_PARSE)))  { 
                                                                                __context__.SourceCodeLine = 768;
                                                                                CancelWait( "TRAITE_LAYER_DRAG_DROP_WAIT" ) ; 
                                                                                __context__.SourceCodeLine = 769;
                                                                                TRASH  .UpdateValue ( Functions.Remove ( "PRsiv" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                __context__.SourceCodeLine = 770;
                                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                __context__.SourceCodeLine = 771;
                                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                __context__.SourceCodeLine = 772;
                                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                __context__.SourceCodeLine = 773;
                                                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                __context__.SourceCodeLine = 774;
                                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                __context__.SourceCodeLine = 775;
                                                                                DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                                __context__.SourceCodeLine = 776;
                                                                                DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                __context__.SourceCodeLine = 777;
                                                                                // Example: MAIN_AB_STATUS 0 and a remainder of
                                                                                // 0,1,2,1080 store 1080 in
                                                                                // MEM_PREVIEW_LAYER_HEIGHT[3].
                                                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                                    __context__.SourceCodeLine = 778;
                                                                                    MEM_MAIN_LAYER_HEIGHT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                                    } 
                                                                                
                                                                                else {
                                                                                    __context__.SourceCodeLine = 780;
                                                                                    MEM_PREVIEW_LAYER_HEIGHT [ DATA3] = (ushort) ( DATA4 ) ; 
                                                                                    }
                                                                                
                                                                                __context__.SourceCodeLine = 781;
                                                                                TRAITE_LAYER_DRAG_DROP (  __context__  ) ; 
                                                                                } 
                                                                            
                                                                            else {
                                                                                __context__.SourceCodeLine = 786;
                                                                                // Two-field reply whose second field is published
                                                                                // directly on NB_LAYER_VALID_FB. Apart from the
                                                                                // sixth-character test, no other screen check is
                                                                                // made.
                                                                                if (Functions.TestForTrue(Functions.Find("SCmly", STRING_TO_PARSE)))  { 
                                                                                    __context__.SourceCodeLine = 788;
                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "SCmly" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                    __context__.SourceCodeLine = 789;
                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                    __context__.SourceCodeLine = 790;
                                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                    __context__.SourceCodeLine = 791;
                                                                                    // Read from the remainder after the first comma, so
                                                                                    // a remainder of 0,4 plus CR LF gives 4.
                                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                    __context__.SourceCodeLine = 792;
                                                                                    NB_LAYER_VALID_FB.Value = (ushort) ( DATA2 ) ;
                                                                                    } 
                                                                                
                                                                                else {
                                                                                    __context__.SourceCodeLine = 794;
                                                                                    // Two-field reply in which the first field is
                                                                                    // compared with NUM_SCREEN as a number. This is a
                                                                                    // second screen check on top of the sixth-character
                                                                                    // test.
                                                                                    if (Functions.TestForTrue(Functions.Find("PEsps", STRING_TO_PARSE)))  { 
                                                                                        __context__.SourceCodeLine = 796;
                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "PEsps" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                        __context__.SourceCodeLine = 797;
                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                        __context__.SourceCodeLine = 798;
                                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                        __context__.SourceCodeLine = 799;
                                                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                        __context__.SourceCodeLine = 800;
                                                                                        // A mismatch leaves both the output and the stored
                                                                                        // copy unchanged.
                                                                                        if (Functions.TestForTrue(Functions.BoolToInt( DATA1 == NUM_SCREEN.Value )))  { 
                                                                                            __context__.SourceCodeLine = 802;
                                                                                            // Sets both the output and the stored copy.
                                                                                            // MEM_SCREEN_IS_PL_FB is what the PRpoz, PRroh,
                                                                                            // PRrov, PRroz and PRflg branches test, so those
                                                                                            // replies are dropped until a PEsps reply with value
                                                                                            // 1 has been seen for this screen. A later value of
                                                                                            // 0 blocks them again.
                                                                                            SCREEN_IS_PL_FB [ 1] . Value = (ushort) ( DATA2 ) ; 
                                                                                            __context__.SourceCodeLine = 803;
                                                                                            MEM_SCREEN_IS_PL_FB = (ushort) ( DATA2 ) ; 
                                                                                            }
                                                                                        
                                                                                        } 
                                                                                    
                                                                                    else {
                                                                                        __context__.SourceCodeLine = 806;
                                                                                        // Same layout and numeric screen check as PEsps.
                                                                                        // Only the output is set; nothing is stored here for
                                                                                        // later tests.
                                                                                        if (Functions.TestForTrue(Functions.Find("PEzms", STRING_TO_PARSE)))  { 
                                                                                            __context__.SourceCodeLine = 808;
                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "PEzms" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                            __context__.SourceCodeLine = 809;
                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                            __context__.SourceCodeLine = 810;
                                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                            __context__.SourceCodeLine = 811;
                                                                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                            __context__.SourceCodeLine = 812;
                                                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA1 == NUM_SCREEN.Value )))  { 
                                                                                                __context__.SourceCodeLine = 813;
                                                                                                // Example: for screen 2, a remainder of 2,1 sets
                                                                                                // SCREEN_Z_MIXING_STATUS_FB[1] to 1, while 3,1
                                                                                                // changes nothing.
                                                                                                SCREEN_Z_MIXING_STATUS_FB [ 1] . Value = (ushort) ( DATA2 ) ; 
                                                                                                }
                                                                                            
                                                                                            } 
                                                                                        
                                                                                        else {
                                                                                            __context__.SourceCodeLine = 815;
                                                                                            // Two-field reply with no numeric screen check.
                                                                                            if (Functions.TestForTrue(Functions.Find("SPise", STRING_TO_PARSE)))  { 
                                                                                                __context__.SourceCodeLine = 817;
                                                                                                TRASH  .UpdateValue ( Functions.Remove ( "SPise" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                __context__.SourceCodeLine = 818;
                                                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                __context__.SourceCodeLine = 819;
                                                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                __context__.SourceCodeLine = 820;
                                                                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                __context__.SourceCodeLine = 821;
                                                                                                // The second field is reduced to on or off: 0 stays
                                                                                                // 0, and any other value, such as 3, gives 1 on
                                                                                                // SCREEN_AVAILABLE_FB.
                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == 0 )))  { 
                                                                                                    __context__.SourceCodeLine = 822;
                                                                                                    SCREEN_AVAILABLE_FB.Value = (ushort) ( 0 ) ;
                                                                                                    } 
                                                                                                
                                                                                                else {
                                                                                                    __context__.SourceCodeLine = 824;
                                                                                                    SCREEN_AVAILABLE_FB.Value = (ushort) ( 1 ) ;
                                                                                                    }
                                                                                                
                                                                                                } 
                                                                                            
                                                                                            else {
                                                                                                __context__.SourceCodeLine = 826;
                                                                                                // Screen width reply; the second field goes straight
                                                                                                // to SCREEN_WIDTH_FB.
                                                                                                if (Functions.TestForTrue(Functions.Find("SCssh", STRING_TO_PARSE)))  { 
                                                                                                    __context__.SourceCodeLine = 828;
                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "SCssh" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                    __context__.SourceCodeLine = 829;
                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                    __context__.SourceCodeLine = 830;
                                                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                    __context__.SourceCodeLine = 831;
                                                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                    __context__.SourceCodeLine = 832;
                                                                                                    // No range check is applied; the value is only cast
                                                                                                    // to 16 bits.
                                                                                                    SCREEN_WIDTH_FB.Value = (ushort) ( DATA2 ) ;
                                                                                                    } 
                                                                                                
                                                                                                else {
                                                                                                    __context__.SourceCodeLine = 834;
                                                                                                    // Screen height reply, handled the same way as
                                                                                                    // SCscreen width but writing SCREEN_HEIGHT_FB.
                                                                                                    if (Functions.TestForTrue(Functions.Find("SCssv", STRING_TO_PARSE)))  { 
                                                                                                        __context__.SourceCodeLine = 836;
                                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "SCssv" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                        __context__.SourceCodeLine = 837;
                                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                        __context__.SourceCodeLine = 838;
                                                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                        __context__.SourceCodeLine = 839;
                                                                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                        __context__.SourceCodeLine = 840;
                                                                                                        SCREEN_HEIGHT_FB.Value = (ushort) ( DATA2 ) ;
                                                                                                        } 
                                                                                                    
                                                                                                    else {
                                                                                                        __context__.SourceCodeLine = 842;
                                                                                                        // Screen name reply. Each reply edits one character
                                                                                                        // of the name, with three fields: an index, a
                                                                                                        // character position and a character code. The name
                                                                                                        // is rebuilt in MEM_SCREEN_NAME and copied to
                                                                                                        // SCREEN_NAME_FB[1] after each change.
                                                                                                        if (Functions.TestForTrue(Functions.Find("LBScr", STRING_TO_PARSE)))  { 
                                                                                                            __context__.SourceCodeLine = 844;
                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "LBScr" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                            __context__.SourceCodeLine = 845;
                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                            __context__.SourceCodeLine = 846;
                                                                                                            // The first field is shifted by one like the layer
                                                                                                            // numbers.
                                                                                                            DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                                                            __context__.SourceCodeLine = 847;
                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                            __context__.SourceCodeLine = 848;
                                                                                                            // The position field counts from 0 in the reply and
                                                                                                            // becomes a 1-based string position, so a position
                                                                                                            // of 0 gives DATA3 1, the first character.
                                                                                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                                                            __context__.SourceCodeLine = 849;
                                                                                                            // The last field is cut at the CR rather than at a
                                                                                                            // comma, because the line still ends with CR LF.
                                                                                                            // Atoi then reads the character code from that
                                                                                                            // piece.
                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "\r" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                            __context__.SourceCodeLine = 850;
                                                                                                            DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                            __context__.SourceCodeLine = 851;
                                                                                                            // A code of 0 ends or clears the name; a non-zero
                                                                                                            // code writes that character.
                                                                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA4 == 0 )))  { 
                                                                                                                __context__.SourceCodeLine = 853;
                                                                                                                // A 0 at the first position means the name is empty.
                                                                                                                // The fixed text No label is shown and
                                                                                                                // MEM_SCREEN_NAME_VALIDITY drops to 0.
                                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA3 == 1 )))  { 
                                                                                                                    __context__.SourceCodeLine = 855;
                                                                                                                    MEM_SCREEN_NAME  .UpdateValue ( "No label" ) ; 
                                                                                                                    __context__.SourceCodeLine = 856;
                                                                                                                    SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME ) ; 
                                                                                                                    __context__.SourceCodeLine = 857;
                                                                                                                    // With validity 0, the later-position edits below
                                                                                                                    // are skipped. After a No label, the name stays as
                                                                                                                    // shown until a non-zero character arrives at
                                                                                                                    // position 1.
                                                                                                                    MEM_SCREEN_NAME_VALIDITY = (ushort) ( 0 ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else {
                                                                                                                    __context__.SourceCodeLine = 861;
                                                                                                                    // A 0 at a later position is applied only to a name
                                                                                                                    // that is currently valid.
                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_NAME_VALIDITY == 1 )))  { 
                                                                                                                        __context__.SourceCodeLine = 863;
                                                                                                                        // A 0 at a later position truncates the name. It
                                                                                                                        // keeps its first DATA3 - 1 characters and gets a CR
                                                                                                                        // appended. Example: the name ABCD with position
                                                                                                                        // field 2 (DATA3 3) becomes AB followed by CR.
                                                                                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_SCREEN_NAME ,  (int) ( (DATA3 - 1) )  )  ) ; 
                                                                                                                        __context__.SourceCodeLine = 864;
                                                                                                                        MEM_SCREEN_NAME  .UpdateValue ( LEFT_PART_NAME + "\r" ) ; 
                                                                                                                        __context__.SourceCodeLine = 865;
                                                                                                                        // The output is refreshed only after the stored name
                                                                                                                        // changes, so both always carry the same text after
                                                                                                                        // this branch.
                                                                                                                        SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME ) ; 
                                                                                                                        }
                                                                                                                    
                                                                                                                    }
                                                                                                                
                                                                                                                } 
                                                                                                            
                                                                                                            else {
                                                                                                                __context__.SourceCodeLine = 871;
                                                                                                                // A non-zero code at the first position starts a new
                                                                                                                // name with that single character and marks it
                                                                                                                // valid, so later positions can then be edited.
                                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( DATA3 == 1 )))  { 
                                                                                                                    __context__.SourceCodeLine = 873;
                                                                                                                    // Chr turns the code into one character; a code of
                                                                                                                    // 65 makes the name A.
                                                                                                                    MEM_SCREEN_NAME  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                                                                                    __context__.SourceCodeLine = 874;
                                                                                                                    SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME ) ; 
                                                                                                                    __context__.SourceCodeLine = 875;
                                                                                                                    MEM_SCREEN_NAME_VALIDITY = (ushort) ( 1 ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else {
                                                                                                                    __context__.SourceCodeLine = 879;
                                                                                                                    // Later positions are edited only while the name is
                                                                                                                    // valid. Otherwise the reply is dropped.
                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( MEM_SCREEN_NAME_VALIDITY == 1 )))  { 
                                                                                                                        __context__.SourceCodeLine = 881;
                                                                                                                        // Splices the new character into position DATA3. The
                                                                                                                        // left part is the first DATA3 - 1 characters, and
                                                                                                                        // the right part starts after position DATA3 and is
                                                                                                                        // at most 16 characters long. Example: the name ABC,
                                                                                                                        // position field 1 (DATA3 2) and code 88 give A, X
                                                                                                                        // and C, so ABC becomes AXC. With the name A, the
                                                                                                                        // right part is empty and the result is AX.
                                                                                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_SCREEN_NAME ,  (int) ( (DATA3 - 1) )  )  ) ; 
                                                                                                                        __context__.SourceCodeLine = 882;
                                                                                                                        RIGHT_PART_NAME  .UpdateValue ( Functions.Mid ( MEM_SCREEN_NAME ,  (int) ( (DATA3 + 1) ) ,  (int) ( 16 )  )  ) ; 
                                                                                                                        __context__.SourceCodeLine = 883;
                                                                                                                        MEM_SCREEN_NAME  .UpdateValue ( LEFT_PART_NAME + Functions.Chr (  (int) ( DATA4 )  ) + RIGHT_PART_NAME ) ; 
                                                                                                                        __context__.SourceCodeLine = 884;
                                                                                                                        SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME ) ; 
                                                                                                                        }
                                                                                                                    
                                                                                                                    }
                                                                                                                
                                                                                                                } 
                                                                                                            
                                                                                                            } 
                                                                                                        
                                                                                                        else {
                                                                                                            __context__.SourceCodeLine = 889;
                                                                                                            // Two-field reply whose value is read from the first
                                                                                                            // character after the comma rather than with Atoi.
                                                                                                            if (Functions.TestForTrue(Functions.Find("SPCtk", STRING_TO_PARSE)))  { 
                                                                                                                __context__.SourceCodeLine = 891;
                                                                                                                TRASH  .UpdateValue ( Functions.Remove ( "SPCtk" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                __context__.SourceCodeLine = 892;
                                                                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                __context__.SourceCodeLine = 893;
                                                                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                __context__.SourceCodeLine = 894;
                                                                                                                // Byte reads the first remaining character, and
                                                                                                                // subtracting 48 turns a digit character into its
                                                                                                                // number, so '1' (byte 49) gives 1 and '0' gives 0.
                                                                                                                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE, (int)( 1 ) ) - 48) ) ; 
                                                                                                                __context__.SourceCodeLine = 895;
                                                                                                                SCREEN_TAKE_FB [ 1] . Value = (ushort) ( DATA2 ) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else {
                                                                                                                __context__.SourceCodeLine = 897;
                                                                                                                // Two-field reply; the second field is read with
                                                                                                                // Atoi, so multi-digit values are kept, and sent to
                                                                                                                // SCREEN_TBAR_FB[1].
                                                                                                                if (Functions.TestForTrue(Functions.Find("SPCtb", STRING_TO_PARSE)))  { 
                                                                                                                    __context__.SourceCodeLine = 899;
                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "SPCtb" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                    __context__.SourceCodeLine = 900;
                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                    __context__.SourceCodeLine = 901;
                                                                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                    __context__.SourceCodeLine = 902;
                                                                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                    __context__.SourceCodeLine = 903;
                                                                                                                    SCREEN_TBAR_FB [ 1] . Value = (ushort) ( DATA2 ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else {
                                                                                                                    __context__.SourceCodeLine = 907;
                                                                                                                    // Layer state reply with three fields: a screen
                                                                                                                    // number, a 0-based layer number and a state code.
                                                                                                                    // It is handled only for this screen, and only when
                                                                                                                    // UD_STATUS is 0 or 1, which chooses the main or
                                                                                                                    // preview arrays.
                                                                                                                    if (Functions.TestForTrue(Functions.Find("SLstd", STRING_TO_PARSE)))  { 
                                                                                                                        __context__.SourceCodeLine = 909;
                                                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "SLstd" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 910;
                                                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 911;
                                                                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 912;
                                                                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 913;
                                                                                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 914;
                                                                                                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                        __context__.SourceCodeLine = 915;
                                                                                                                        // Numeric screen check as in PEsps; a mismatch drops
                                                                                                                        // the reply.
                                                                                                                        if (Functions.TestForTrue(Functions.BoolToInt( DATA1 == NUM_SCREEN.Value )))  { 
                                                                                                                            __context__.SourceCodeLine = 917;
                                                                                                                            // UD_STATUS 0 applies this reply to the main layer
                                                                                                                            // arrays. SLstu below uses the reverse mapping.
                                                                                                                            if (Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 0 )))  { 
                                                                                                                                __context__.SourceCodeLine = 919;
                                                                                                                                // State codes 6 and 7 mark the layer as unavailable,
                                                                                                                                // and every other code marks it available. The two
                                                                                                                                // unavailable cases set the same value.
                                                                                                                                int __case_this_141 = (int)( DATA3 );
                                                                                                                                { 
                                                                                                                                    if (__case_this_141 == 6) 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 921;
                                                                                                                                        LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    else if (__case_this_141 == 7) 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 922;
                                                                                                                                        LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    else 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 923;
                                                                                                                                        // Example: state 2 for layer field 0 sets
                                                                                                                                        // LAYER_IS_AVAILABLE_FOR_MAIN_FB[1] to 1.
                                                                                                                                        LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 1 ) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    } 
                                                                                                                                
                                                                                                                                __context__.SourceCodeLine = 925;
                                                                                                                                // Re-reads the flag just written. When the layer is
                                                                                                                                // unavailable, its current width and height feedback
                                                                                                                                // are saved in the MEM arrays and the feedback is
                                                                                                                                // zeroed; when it is available, the saved values are
                                                                                                                                // written back. Example: layer field 2, state 6 and
                                                                                                                                // a width feedback of 800 store 800 in
                                                                                                                                // MEM_MAIN_LAYER_WIDTH[3] and show 0 until a state
                                                                                                                                // other than 6 or 7 restores 800.
                                                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( LAYER_IS_AVAILABLE_FOR_MAIN_FB[ DATA2 + 1 ].Value == 0 )))  { 
                                                                                                                                    __context__.SourceCodeLine = 927;
                                                                                                                                    // The save must come before the zeroing just below;
                                                                                                                                    // in the other order, 0 would be saved and the size
                                                                                                                                    // lost.
                                                                                                                                    MEM_MAIN_LAYER_WIDTH [ (DATA2 + 1) ] = (ushort) ( LAYER_WIDTH_FOR_MAIN_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                    __context__.SourceCodeLine = 928;
                                                                                                                                    MEM_MAIN_LAYER_HEIGHT [ (DATA2 + 1) ] = (ushort) ( LAYER_HEIGHT_FOR_MAIN_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                    __context__.SourceCodeLine = 929;
                                                                                                                                    LAYER_WIDTH_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                    __context__.SourceCodeLine = 930;
                                                                                                                                    LAYER_HEIGHT_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                    } 
                                                                                                                                
                                                                                                                                else {
                                                                                                                                    __context__.SourceCodeLine = 934;
                                                                                                                                    // These MEM arrays are the same ones PRsih and PRsiv
                                                                                                                                    // fill, so a size reply that arrives between two
                                                                                                                                    // state replies replaces the value that is restored
                                                                                                                                    // here.
                                                                                                                                    LAYER_WIDTH_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_MAIN_LAYER_WIDTH[ DATA2 + 1 ] ) ; 
                                                                                                                                    __context__.SourceCodeLine = 935;
                                                                                                                                    LAYER_HEIGHT_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_MAIN_LAYER_HEIGHT[ DATA2 + 1 ] ) ; 
                                                                                                                                    }
                                                                                                                                
                                                                                                                                } 
                                                                                                                            
                                                                                                                            else {
                                                                                                                                __context__.SourceCodeLine = 938;
                                                                                                                                // UD_STATUS 1 sends SLstd to the preview arrays. Any
                                                                                                                                // other UD_STATUS value leaves the reply without
                                                                                                                                // effect.
                                                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 1 )))  { 
                                                                                                                                    __context__.SourceCodeLine = 940;
                                                                                                                                    // Same 6 and 7 rule and the same save-or-restore
                                                                                                                                    // step as on the main side, applied to the preview
                                                                                                                                    // arrays.
                                                                                                                                    int __case_this_142 = (int)( DATA3 );
                                                                                                                                    { 
                                                                                                                                        if (__case_this_142 == 6) 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 942;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        else if (__case_this_142 == 7) 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 943;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        else 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 944;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 1 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    __context__.SourceCodeLine = 946;
                                                                                                                                    // Save first, then zero, as in the main branch; the
                                                                                                                                    // restore path reads the preview MEM arrays that
                                                                                                                                    // PRsih and PRsiv also write.
                                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[ DATA2 + 1 ].Value == 0 )))  { 
                                                                                                                                        __context__.SourceCodeLine = 948;
                                                                                                                                        MEM_PREVIEW_LAYER_WIDTH [ (DATA2 + 1) ] = (ushort) ( LAYER_WIDTH_FOR_PREVIEW_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                        __context__.SourceCodeLine = 949;
                                                                                                                                        MEM_PREVIEW_LAYER_HEIGHT [ (DATA2 + 1) ] = (ushort) ( LAYER_HEIGHT_FOR_PREVIEW_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                        __context__.SourceCodeLine = 950;
                                                                                                                                        LAYER_WIDTH_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        __context__.SourceCodeLine = 951;
                                                                                                                                        LAYER_HEIGHT_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    else {
                                                                                                                                        __context__.SourceCodeLine = 955;
                                                                                                                                        LAYER_WIDTH_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_PREVIEW_LAYER_WIDTH[ DATA2 + 1 ] ) ; 
                                                                                                                                        __context__.SourceCodeLine = 956;
                                                                                                                                        LAYER_HEIGHT_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_PREVIEW_LAYER_HEIGHT[ DATA2 + 1 ] ) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    }
                                                                                                                                
                                                                                                                                }
                                                                                                                            
                                                                                                                            } 
                                                                                                                        
                                                                                                                        } 
                                                                                                                    
                                                                                                                    else {
                                                                                                                        __context__.SourceCodeLine = 961;
                                                                                                                        // Mirror of SLstd with the mapping swapped.
                                                                                                                        // UD_STATUS 1 updates the main arrays and 0 the
                                                                                                                        // preview arrays, with the same screen check, state
                                                                                                                        // codes and save-or-restore of sizes.
                                                                                                                        if (Functions.TestForTrue(Functions.Find("SLstu", STRING_TO_PARSE)))  { 
                                                                                                                            __context__.SourceCodeLine = 963;
                                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "SLstu" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 964;
                                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 965;
                                                                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 966;
                                                                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 967;
                                                                                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 968;
                                                                                                                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                            __context__.SourceCodeLine = 969;
                                                                                                                            // The reply is dropped unless its first field equals
                                                                                                                            // NUM_SCREEN.
                                                                                                                            if (Functions.TestForTrue(Functions.BoolToInt( DATA1 == NUM_SCREEN.Value )))  { 
                                                                                                                                __context__.SourceCodeLine = 971;
                                                                                                                                if (Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 1 )))  { 
                                                                                                                                    __context__.SourceCodeLine = 973;
                                                                                                                                    // Codes 6 and 7 give unavailable and all others
                                                                                                                                    // available, as in SLstd.
                                                                                                                                    int __case_this_143 = (int)( DATA3 );
                                                                                                                                    { 
                                                                                                                                        if (__case_this_143 == 6) 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 975;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        else if (__case_this_143 == 7) 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 976;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        else 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 977;
                                                                                                                                            LAYER_IS_AVAILABLE_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 1 ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    __context__.SourceCodeLine = 979;
                                                                                                                                    // Example: with UD_STATUS 1, layer field 1 and state
                                                                                                                                    // 7, the width and height feedback at index 2 are
                                                                                                                                    // saved into the main MEM arrays and set to 0.
                                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( LAYER_IS_AVAILABLE_FOR_MAIN_FB[ DATA2 + 1 ].Value == 0 )))  { 
                                                                                                                                        __context__.SourceCodeLine = 981;
                                                                                                                                        MEM_MAIN_LAYER_WIDTH [ (DATA2 + 1) ] = (ushort) ( LAYER_WIDTH_FOR_MAIN_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                        __context__.SourceCodeLine = 982;
                                                                                                                                        MEM_MAIN_LAYER_HEIGHT [ (DATA2 + 1) ] = (ushort) ( LAYER_HEIGHT_FOR_MAIN_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                        __context__.SourceCodeLine = 983;
                                                                                                                                        LAYER_WIDTH_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        __context__.SourceCodeLine = 984;
                                                                                                                                        LAYER_HEIGHT_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    else {
                                                                                                                                        __context__.SourceCodeLine = 988;
                                                                                                                                        LAYER_WIDTH_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_MAIN_LAYER_WIDTH[ DATA2 + 1 ] ) ; 
                                                                                                                                        __context__.SourceCodeLine = 989;
                                                                                                                                        LAYER_HEIGHT_FOR_MAIN_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_MAIN_LAYER_HEIGHT[ DATA2 + 1 ] ) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    } 
                                                                                                                                
                                                                                                                                else {
                                                                                                                                    __context__.SourceCodeLine = 992;
                                                                                                                                    // UD_STATUS 0 sends SLstu to the preview side. Any
                                                                                                                                    // other UD_STATUS value leaves the reply without
                                                                                                                                    // effect.
                                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( UD_STATUS == 0 )))  { 
                                                                                                                                        __context__.SourceCodeLine = 994;
                                                                                                                                        int __case_this_144 = (int)( DATA3 );
                                                                                                                                        { 
                                                                                                                                            if (__case_this_144 == 6) 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 996;
                                                                                                                                                LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                                }
                                                                                                                                            
                                                                                                                                            else if (__case_this_144 == 7) 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 997;
                                                                                                                                                LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                                }
                                                                                                                                            
                                                                                                                                            else 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 998;
                                                                                                                                                LAYER_IS_AVAILABLE_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 1 ) ; 
                                                                                                                                                }
                                                                                                                                            
                                                                                                                                            } 
                                                                                                                                        
                                                                                                                                        __context__.SourceCodeLine = 1000;
                                                                                                                                        // Same save-then-zero or restore step, on the
                                                                                                                                        // preview arrays.
                                                                                                                                        if (Functions.TestForTrue(Functions.BoolToInt( LAYER_IS_AVAILABLE_FOR_PREVIEW_FB[ DATA2 + 1 ].Value == 0 )))  { 
                                                                                                                                            __context__.SourceCodeLine = 1002;
                                                                                                                                            MEM_PREVIEW_LAYER_WIDTH [ (DATA2 + 1) ] = (ushort) ( LAYER_WIDTH_FOR_PREVIEW_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                            __context__.SourceCodeLine = 1003;
                                                                                                                                            MEM_PREVIEW_LAYER_HEIGHT [ (DATA2 + 1) ] = (ushort) ( LAYER_HEIGHT_FOR_PREVIEW_FB[ DATA2 + 1 ].Value ) ; 
                                                                                                                                            __context__.SourceCodeLine = 1004;
                                                                                                                                            LAYER_WIDTH_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            __context__.SourceCodeLine = 1005;
                                                                                                                                            LAYER_HEIGHT_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( 0 ) ; 
                                                                                                                                            } 
                                                                                                                                        
                                                                                                                                        else {
                                                                                                                                            __context__.SourceCodeLine = 1009;
                                                                                                                                            LAYER_WIDTH_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_PREVIEW_LAYER_WIDTH[ DATA2 + 1 ] ) ; 
                                                                                                                                            __context__.SourceCodeLine = 1010;
                                                                                                                                            LAYER_HEIGHT_FOR_PREVIEW_FB [ (DATA2 + 1) ] . Value = (ushort) ( MEM_PREVIEW_LAYER_HEIGHT[ DATA2 + 1 ] ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    }
                                                                                                                                
                                                                                                                                }
                                                                                                                            
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                // Border style reply with the PR four-field layout.
                                                                                                                                // It is not gated on MEM_SCREEN_IS_PL_FB, does not
                                                                                                                                // cancel TRAITE_LAYER_DRAG_DROP_WAIT and does not
                                                                                                                                // call TRAITE_LAYER_DRAG_DROP; it only sets the
                                                                                                                                // border outputs.
                                                                                                                                if (Functions.TestForTrue(Functions.Find("PRbst", STRING_TO_PARSE)))  { 
                                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "PRbst" , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) ) ) ; 
                                                                                                                                    // Layer index shifted to count from 1, as in the
                                                                                                                                    // other PR replies.
                                                                                                                                    DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                                                                                                    DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                                    // The same AB status test as the other PR replies
                                                                                                                                    // picks main or preview.
                                                                                                                                    if (Functions.TestForTrue(Functions.BoolToInt( DATA2 == MAIN_AB_STATUS )))  { 
                                                                                                                                        LAYER_BORDER_STYLE_FOR_MAIN_FB [ DATA3] . Value = (ushort) ( DATA4 ) ; 
                                                                                                                                        // The style value goes out unchanged, and a second
                                                                                                                                        // output is 1 for any style above 0 and 0 for style
                                                                                                                                        // 0. Example: style 3 gives 1, style 0 gives 0.
                                                                                                                                        LAYER_BORDER_STATUT_FOR_MAIN_FB [ DATA3] . Value = (ushort) ( DATA4 > 0 ? 1 : 0 ) ; 
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    else {
                                                                                                                                        LAYER_BORDER_STYLE_FOR_PREVIEW_FB [ DATA3] . Value = (ushort) ( DATA4 ) ; 
                                                                                                                                        // Same style and on-or-off pair for the preview
                                                                                                                                        // side, at the same shifted index.
                                                                                                                                        LAYER_BORDER_STATUT_FOR_PREVIEW_FB [ DATA3] . Value = (ushort) ( DATA4 > 0 ? 1 : 0 ) ; 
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
                    
                    // Reached after every line, whether it was handled or not. Control returns to
                    // the while test, which takes the next buffered line if a complete one is
                    // present.
                    __context__.SourceCodeLine = 530;
                    } 
                __context__.SourceCodeLine = 1017;
                // Cleared only once no complete line remains in FROM_LIVECORE[1].
                TRAITE_BUFFER_IN_PROGRESS = (ushort)(0);
                
            
            
            return;
            
        }
        
    }
}

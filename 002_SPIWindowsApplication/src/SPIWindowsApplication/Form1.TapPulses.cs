/*
 * Runs a fixed, timed sequence of values through a bank of NumericUpDown controls when button1 is
 * clicked, and disposes the form. The click handler opens the device once and stores the result in
 * Module1.deviceHandle. It then drives the controls one at a time, all on the UI thread; each step
 * sets a Value, repaints the form and calls Module1.Sleep(1000). Anything that reacts to those
 * changes lives outside this handler, which only writes the controls' Value properties. Dispose
 * calls DisposeComponents and then hands off to the base Form.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;

namespace SPIWindowsApplication
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Works in three phases within one call. First, 29R_1 and 30L_1 are forced to low. Next,
        /// 30 R_1 controls and then the 30 L_1 controls with the same indices each get a
        /// high-then-low pulse. Last, seven other controls get the opposite low-then-high pulse
        /// while 29R_1 is held high. That makes 136 calls of Module1.Sleep(1000) in all, and the
        /// handler returns only after the last one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // low and high are ints, and each assignment to a Value converts them to decimal, so
            // every control receives exactly 0 or 64. A Value outside a control's Minimum..Maximum
            // throws ArgumentOutOfRangeException, so each control driven here must accept 0
            // through 64.
            int low = 0;
            int high = 64;
            // Every click replaces Module1.deviceHandle with the value OpenDevice returns; this
            // handler does not read it again.
            Module1.deviceHandle = Module1.OpenDevice();
            // Keeps a second click from starting another run while this one is still going. The
            // button is enabled again only after the final step completes.
            this.button1.Enabled = false;
            // These two are set without a repaint or pause of their own; the Refresh after the
            // first pulse shows them. NumericUpDown raises ValueChanged only when the value
            // actually changes, so if either is already 0, nothing fires here.
            this.numericUpDown29R_1.Value = low;
            this.numericUpDown30L_1.Value = low;
            // Every pulse follows the same six steps: set high, Refresh, Sleep, set low, Refresh,
            // Sleep. Each control therefore spends one Sleep(1000) at 64 and one at 0 before the
            // next starts, and only one control in this phase is high at a time.
            this.numericUpDown2R_1.Value = high;
            // The handler keeps the UI thread until it returns, so queued paint messages are not
            // handled between steps. Refresh invalidates the form and its children and repaints
            // them at once, so each new value shows during the pause.
            base.Refresh();
            // The pause between steps comes only from this call. The method's total run time is
            // 136 of these delays plus the work between them.
            Module1.Sleep(1000);
            this.numericUpDown2R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // The R order jumps from 8R_1 to 11R_1 and later from 19R_1 to 23R_1. 1R_1, 10R_1,
            // 21R_1 and 22R_1 are never pulsed in this phase; only 1R_1, 10R_1, 21R_1 and 22R_1
            // appear later, in the inverse phase.
            this.numericUpDown4R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown4R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown6R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown6R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown8R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown8R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown11R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown11R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown13R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown13R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown15R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown15R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown17R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown17R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown19R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown19R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown23R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown23R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown25R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown25R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown27R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown27R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // 29R_1 is pulsed here like its neighbours, having been forced low at the start. It is
            // driven again at the end, where it stays high for the whole inverse phase.
            this.numericUpDown29R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown29R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown31R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown31R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown33R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown33R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // The second half of the R phase covers the indices the first half skipped, from 3R_1
            // up to 34R_1, with the same high-then-low pattern.
            this.numericUpDown3R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown3R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown5R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown5R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown7R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown7R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown9R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown9R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown12R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown12R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown14R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown14R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown16R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown16R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown18R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown18R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown20R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown20R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown24R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown24R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown26R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown26R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown28R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown28R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown30R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown30R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown32R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown32R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown34R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown34R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // The L phase repeats the R phase's exact index order on the L_1 controls, 30 pulses
            // in all. Together the two phases make 120 of the 136 Sleep calls.
            this.numericUpDown2L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown2L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown4L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown4L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown6L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown6L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown8L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown8L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown11L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown11L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown13L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown13L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown15L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown15L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown17L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown17L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown19L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown19L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown23L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown23L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown25L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown25L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown27L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown27L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown29L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown29L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown31L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown31L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown33L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown33L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown3L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown3L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown5L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown5L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown7L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown7L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown9L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown9L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown12L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown12L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown14L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown14L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown16L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown16L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown18L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown18L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown20L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown20L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown24L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown24L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown26L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown26L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown28L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown28L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // 30L_1, forced low at the start, gets its pulse here and ends at low like every other
            // control in this phase.
            this.numericUpDown30L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown30L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown32L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown32L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // After this step, every control pulsed in the R and L phases is back at 0.
            this.numericUpDown34L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown34L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // 29R_1 goes high and stays high through the inverse phase below, 15 Sleep calls in
            // all, until the last step sets it low.
            this.numericUpDown29R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            // The pulse is inverted here: each of these seven controls is set low, shown and held,
            // then set high, and it is left at 64 when the method ends. If a control is already 0,
            // the first assignment raises no ValueChanged, but the repaint and pause still happen.
            this.numericUpDown1L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown1L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown1R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown1R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            // 10L_1 and 10R_1 are not in either pulse phase; this phase is the only place they are
            // driven.
            this.numericUpDown10L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown10L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown10R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown10R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            // 22L_1 and 22R_1 come next, then only 21R_1; this handler never drives 21L_1.
            this.numericUpDown22L_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown22L_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown22R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown22R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown21R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            this.numericUpDown21R_1.Value = high;
            base.Refresh();
            Module1.Sleep(1000);
            // Ends the hold on 29R_1 that began before the inverse phase. After this pause, 29R_1
            // and every pulsed control are at 0, and the seven inverse-phase controls are at 64.
            this.numericUpDown29R_1.Value = low;
            base.Refresh();
            Module1.Sleep(1000);
            // Re-enabled only after the last pause, so a new run can start only once all 136 steps
            // of this one have finished.
            this.button1.Enabled = true;
        }

        /// <summary>
        /// With disposing true, DisposeComponents runs first and base.Dispose runs in a finally, so
        /// the Form's own cleanup happens even if DisposeComponents throws; that exception then
        /// propagates.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // With disposing false, as when called from a finalizer, only the base cleanup
                // runs and DisposeComponents is skipped.
                base.Dispose(disposing);
            }
        }
    }
}

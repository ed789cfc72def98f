/*
 * Calls the BLL and clsSRIRegistration key-press handlers directly, with a text box as sender, and
 * checks which keys they mark handled. It then checks the background colours set by the focus
 * handlers. No database is needed.
 */
using System.Drawing;
using System.Windows.Forms;
using BusinessLogicLayer;
using LORVAVIA;
using Xunit;

namespace LORVAVIA.Tests
{
    // The key-press filters and focus colours that the screens hook to their text boxes.
    public class KeyPressAndFocusTests
    {
        /// <summary>
        /// Handled set to true means the handler drops the key. The handler does not type into the
        /// box, so the box's text changes only when a test sets it.
        /// </summary>
        private static bool Blocked(KeyPressEventHandler handler, TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            handler(box, e);
            return e.Handled;
        }

        [Fact]
        public void Filters_pass_digits_and_backspace_and_block_what_does_not_fit()
        {
            BLL bll = new BLL();
            clsSRIRegistration sri = new clsSRIRegistration();
            using (TextBox box = new TextBox())
            {
                // The numeric filters of both classes must agree: digits and backspace pass, while
                // letters and the decimal point do not.
                foreach (KeyPressEventHandler numeric in new KeyPressEventHandler[] { bll.numeric_Only, sri.numeric_Only })
                {
                    Assert.False(Blocked(numeric, box, '7'));
                    Assert.False(Blocked(numeric, box, '\b'));
                    Assert.True(Blocked(numeric, box, 'a'));
                    Assert.True(Blocked(numeric, box, '.'));
                }

                Assert.False(Blocked(bll.Text_Only, box, 'a'));
                // Text_Only lets spaces through as well as letters, but blocks digits.
                Assert.False(Blocked(bll.Text_Only, box, ' '));
                Assert.False(Blocked(bll.Text_Only, box, '\b'));
                Assert.True(Blocked(bll.Text_Only, box, '7'));
            }
        }

        [Fact]
        public void Decimal_filters_take_one_point_only()
        {
            BLL bll = new BLL();
            clsSRIRegistration sri = new clsSRIRegistration();
            foreach (KeyPressEventHandler dec in new KeyPressEventHandler[] { bll.cDecimalValidation, sri.cDecimalValidation })
            {
                // Each filter gets a new box, so text set for one handler does not affect the
                // next.
                using (TextBox box = new TextBox())
                {
                    Assert.False(Blocked(dec, box, '3'));
                    Assert.False(Blocked(dec, box, '.'));
                    Assert.True(Blocked(dec, box, 'x'));
                    box.Text = "3.5";
                    // With a point already in the text, a second point is blocked, while backspace
                    // still passes.
                    Assert.True(Blocked(dec, box, '.'));
                    Assert.False(Blocked(dec, box, '\b'));
                }
            }
        }

        [Fact]
        public void Focus_turns_the_box_grey_and_white_again()
        {
            BLL bll = new BLL();
            using (TextBox box = new TextBox())
            {
                bll.ChangeGotFocusColor(box, System.EventArgs.Empty);
                // Colours are compared by ARGB value because Color equality also compares whether
                // a colour is a named one.
                Assert.Equal(Color.FromArgb(224, 224, 224).ToArgb(), box.BackColor.ToArgb());
                bll.ChangeLostFocusColor(box, System.EventArgs.Empty);
                Assert.Equal(Color.White.ToArgb(), box.BackColor.ToArgb());
            }
        }
    }
}

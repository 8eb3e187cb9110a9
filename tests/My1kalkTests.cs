/*
 * Drives the three windows the way a user would and checks what lands in their list boxes and
 * message boxes, plus the Module1 random-number helpers. The helpers reach each form's private
 * control fields by name through reflection. They also use a WinForms timer, whose Tick only runs
 * while a message loop is pumping, to act inside a modal message box or the application's main
 * loop and then close it so the blocked call returns. Tests run one at a time, per the assembly
 * attribute.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms on two threads at once crash libgdiplus under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace My1kalk.Tests
{
    public class My1kalkTests
    {
        private static T Control<T>(Form form, string name)
        {
            // Reads a private instance field by its name. If no such field exists, GetField
            // returns null and the GetValue call throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Enter(Form form, string textBox, object text)
        {
            Control<TextBox>(form, textBox).Text = text.ToString();
        }

        private static object[] Items(Form form, string listBox)
        {
            // Copies the items into an array so they can be compared with Assert.Equal, which
            // compares them by Equals. So 12.0 matches only a boxed double, not an int or a float.
            return Control<ListBox>(form, listBox).Items.Cast<object>().ToArray();
        }

        private static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }

        // Clicks the button and returns the text of the message box that it shows (on Mono a
        // Form in Application.OpenForms), closing the box; null when none is shown.
        private static string ClickForMessage(Form form, string button)
        {
            string message = null;
            // The Tick only fires during the modal loop that the message box runs inside the
            // click. If the click shows no box, the timer is disposed before any tick and null
            // comes back.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                        {
                            // Stopping first keeps a later tick from handling a second box.
                            // Closing the box ends its modal loop, so Click returns.
                            timer.Stop();
                            message = (string)text.GetValue(open);
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                Click(form, button);
            }
            return message;
        }

        [Theory]
        [InlineData(new string[0], typeof(p_prostokat))]
        [InlineData(new[] { "rownoleglobok" }, typeof(rownoleglobok))]
        [InlineData(new[] { "rach_prawd" }, typeof(rach_prawd))]
        public void StartRunsTheWindowNamedByTheArgument(string[] args, Type window)
        {
            Type shown = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    // Application.Run inside Main is still pumping here. Closing its only form
                    // ends Run, and so ends the Invoke call.
                    shown = Application.OpenForms[0].GetType();
                    Application.OpenForms[0].Close();
                };
                timer.Start();
                // Main is reached as the assembly's entry point. The string array is wrapped in an
                // object array so that it becomes the single argument rather than being spread out
                // as the argument list.
                typeof(p_prostokat).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            Assert.Equal(window, shown);
        }

        [Fact]
        public void RectangleAreaAndPerimeterShowOnlyTheLatestResult()
        {
            using (p_prostokat form = new p_prostokat())
            {
                form.Show();
                Enter(form, "textBox1", 3);
                Enter(form, "textBox2", 4);
                Click(form, "button1");
                // Clicking twice checks that each list is cleared before the new result is added.
                // With sides 3 and 4, the area is 3·4 = 12 and the perimeter is 2·(3+4) = 14.
                Click(form, "button1");
                Click(form, "button2");
                Click(form, "button2");
                Assert.Equal(new object[] { 12.0 }, Items(form, "listBox1"));
                Assert.Equal(new object[] { 14.0 }, Items(form, "listBox2"));
            }
        }

        [Fact]
        public void ParallelogramAreaUsesHeightAndPerimeterUsesSides()
        {
            using (rownoleglobok form = new rownoleglobok())
            {
                form.Show();
                Enter(form, "textBox1", 5);
                Enter(form, "textBox2", 3);
                Enter(form, "textBox3", 2);
                // With sides 5 and 3 and height 2, the area is 5·2 = 10, using the height. The
                // perimeter is 2·(5+3) = 16, using the sides.
                Click(form, "button1");
                Click(form, "button2");
                Assert.Equal(new object[] { 10.0 }, Items(form, "listBox1"));
                Assert.Equal(new object[] { 16.0 }, Items(form, "listBox2"));
            }
        }

        [Fact]
        public void ProbabilityIsFavourableOutcomesOver36()
        {
            using (rach_prawd form = new rach_prawd())
            {
                form.Show();
                Enter(form, "textBox1", 6);
                Click(form, "button2");
                float probability = Assert.IsType<float>(Assert.Single(Items(form, "listBox4")));
                // 6 favourable outcomes out of 36 gives 0.1666…, stored as a float. Both values
                // rounded to 4 decimal places give 0.1667.
                Assert.Equal(0.1667, probability, 4);
            }
        }

        [Fact]
        public void DiceGameWinsExactlyWhenTheGuessesMatchTheDiceInOrder()
        {
            using (rach_prawd form = new rach_prawd())
            {
                form.Show();
                // The first click seeds from the time; later clicks go on along the sequence, so
                // reseeding with a known seed lets the guesses match the dice.
                ClickForMessage(form, "button1");
                Module1.srand(7);
                // Repeats the form's own roll formula on the same seed to know the dice in
                // advance.
                int die1 = Module1.rand() % 6 + 1, die2 = Module1.rand() % 6 + 1;
                // die1 % 6 + 1 is always a different value from 1 to 6: for example, 6 becomes 1
                // and 3 becomes 4. This gives one winning guess and one losing guess.
                foreach (int first in new[] { die1, die1 % 6 + 1 })
                {
                    // The sequence is reseeded before each click, so both clicks roll the same
                    // dice.
                    Module1.srand(7);
                    Enter(form, "textBox2", first);
                    Enter(form, "textBox3", die2);
                    string message = ClickForMessage(form, "button1");
                    Assert.Equal(new object[] { die1 }, Items(form, "listBox1"));
                    Assert.Equal(new object[] { die2 }, Items(form, "listBox2"));
                    Assert.Equal(first == die1 ? "Gratulacje! Wygrałeś" : "Przegrałeś. Spróbuj jeszcze raz", message);
                }
            }
        }

        [Fact]
        public void DiceGuessOutOfRangeIsRefusedAfterTheRoll()
        {
            using (rach_prawd form = new rach_prawd())
            {
                form.Show();
                foreach (int[] guesses in new[] { new[] { 7, 1 }, new[] { 1, 0 } })
                {
                    Enter(form, "textBox2", guesses[0]);
                    Enter(form, "textBox3", guesses[1]);
                    // A guess of 7 or 0 is refused, yet each list still holds exactly one die from
                    // 1 to 6. This shows that the roll happens before the range check.
                    Assert.Equal("podaj liczby z zakresu od 1 do 6", ClickForMessage(form, "button1"));
                    Assert.InRange((int)Assert.Single(Items(form, "listBox1")), 1, 6);
                    Assert.InRange((int)Assert.Single(Items(form, "listBox2")), 1, 6);
                }
            }
        }

        [Fact]
        public void Module1RepeatsASeedsSequenceAndSeedsWithTheTimeInSeconds()
        {
            long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.InRange(Module1.time(0), before, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Module1.srand(42);
            int[] sequence = Enumerable.Range(0, 1000).Select(i => Module1.rand()).ToArray();
            Module1.srand(42);
            // The same seed must give the same 1000 numbers. All of them must fall within 0 to
            // 32767.
            Assert.Equal(sequence, Enumerable.Range(0, 1000).Select(i => Module1.rand()));
            Assert.All(sequence, number => Assert.InRange(number, 0, 32767));
        }
    }
}

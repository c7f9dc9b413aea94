using System;
using System.Windows.Forms;
using Xunit;
using static PritaBex.Tests.Helpers;

namespace PritaBex.Tests
{
    public class ReaderTests : IDisposable
    {
        public ReaderTests() { ClearSettings(); }

        public void Dispose() { ClearSettings(); }

        static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        [Fact]
        public void Job1_StartShowsMenuModesAndBooks()
        {
            using (Form1 form = Start())
            {
                Assert.Equal(6, Get<ComboBox>(form, "book_gb1").Items.Count);
                Assert.Equal("한글구약", Get<ComboBox>(form, "book_gb1").Text);
                ComboBox books = Get<ComboBox>(form, "book_gb2");
                Assert.Equal(39, books.Items.Count);
                Assert.Equal("창세기", books.Text);
                Assert.Equal(50, Get<ComboBox>(form, "book_gb3").Items.Count);
                string[] menu = { "메뉴", "작게", "크게", "◀", "▶" };
                for (int i = 0; i < menu.Length; i++)
                    Assert.Equal(menu[i], form.Menu.MenuItems[i].Text);
                Assert.True(form.txt_book.Multiline && form.txt_book.ReadOnly);
            }
        }
    }
}

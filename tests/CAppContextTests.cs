/*
 * Tests CAppContext with xUnit. The constructor must give an autosave path ending in autosave.dat
 * whose folder already exists. InicjujWniosek must give a fixed header with MODYFIKOWANO false and
 * all six sections non-null and empty.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

using GWOPCtx;

namespace GWOPApp.Tests
{
    public class CAppContextTests
    {
        [Fact]
        public void Konstruktor_TworzyFolderAutozapisu()
        {
            CAppContext ctx = new CAppContext();

            Assert.EndsWith("autosave.dat", ctx.AUTOSAVE_FILENAME);
            // The folder is taken as the text before the last backslash, so this check only works
            // with a Windows-style path.
            Assert.True(Directory.Exists(ctx.AUTOSAVE_FILENAME.Substring(0, ctx.AUTOSAVE_FILENAME.LastIndexOf('\\'))));
        }

        [Fact]
        public void InicjujWniosek_TworzyPustyWniosekZNaglowkiem()
        {
            CAppContext ctx = new CAppContext();
            ctx.InicjujWniosek();

            Assert.Equal("GWOP_POKL", ctx.Wniosek.APLIKACJA);
            Assert.Equal(" (7.5.2)", ctx.Wniosek.APP_WERSJA);
            Assert.Equal(" (7.5.2)", ctx.Wniosek.SCHEMAT_WERSJA);
            Assert.False(ctx.Wniosek.MODYFIKOWANO);
            // Each of the six sections is checked for both null and empty, so an Inicjuj call left
            // out for any one section fails here.
            foreach (ArrayList sekcja in new ArrayList[] { ctx.Wniosek.PostepFinansowy, ctx.Wniosek.ZrodlaFinansowania, ctx.Wniosek.RozliczenieKwoty, ctx.Wniosek.ZestawienieDokumentow, ctx.Wniosek.InstytucjeZrodlaFinansowania, ctx.Wniosek.Zalacznik2 })
            {
                Assert.NotNull(sekcja);
                Assert.Empty(sekcja);
            }
        }
    }
}

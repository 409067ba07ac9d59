/*
 * Checks the runtime unit the program starts from: its static setup, the conversion of
 * null-terminated char arrays to strings, and the class-reference check that tells numeric edit
 * controls apart.
 */
using System.Runtime.CompilerServices;
using Xunit;

namespace dalvaLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramUnitStartsEveryUnit()
        {
            // Runs the unit's class constructor without starting the program, which must set
            // ApplicationObject and AnsiEncoding.
            RuntimeHelpers.RunClassConstructor(typeof(dalvaLor.Units.dalvaLor).TypeHandle);
            Assert.IsType<Borland.Delphi.TApplication>(Borland.Delphi.Units.System.ApplicationObject);
            Assert.NotNull(Borland.Delphi.Units.System.AnsiEncoding);
        }

        [Fact]
        public void NullTerminatedToStrEndsAtTheTerminatorOrTheCount()
        {
            char[] a = { 'a', '\0', 'c', 'd', 'e', '\0', 'f' };
            // Reading starts at index 2 and takes at most count characters. With 5 it meets '\0'
            // at index 5 and returns "cde"; with 2 it stops after "cd".
            Assert.Equal("cde", Borland.Delphi.Units.System.NullTerminatedToStr(a, 2, 5));
            Assert.Equal("cd", Borland.Delphi.Units.System.NullTerminatedToStr(a, 2, 2));
        }

        [Fact]
        public void InheritsFromFindsTheNumericEditsAmongControls()
        {
            // The metaclass of C1NumericEdit: a C1NumericEdit instance inherits from it, and a
            // TextBox doesn't.
            Borland.Delphi.TClass edit = Borland.Delphi.Units.System.GetMetaClass(typeof(C1.Win.C1Input.C1NumericEdit).TypeHandle);
            Assert.True(Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.ClassOf(new C1.Win.C1Input.C1NumericEdit()), edit));
            Assert.False(Borland.Delphi.TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.ClassOf(new System.Windows.Forms.TextBox()), edit));
        }
    }
}

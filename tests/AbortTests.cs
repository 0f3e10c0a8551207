/*
 * Uses xUnit to check which target Abort reports inside a method and try block, that its clone
 * loses the parent link, and its text, image index and element type.
 */
using DevExpress.CodeParser;
using Xunit;
using static DevExpress.CodeParser.LanguageElementType;

public class AbortTests {
	Abort abort = new Abort();
	[Fact]
	public void AbortJumpsToMethodOrCatch() {
		LanguageElement method = new LanguageElement { ElementType = Method };
		LanguageElement tryBlock = new LanguageElement { ElementType = Try };
		method.AddNode(tryBlock);
		tryBlock.AddNode(abort);
		Assert.Same(method, abort.FindTarget());
		// Adding Catch after tryBlock makes it tryBlock's next sibling, which changes the expected
		// target from the method to the catch.
		method.AddNode(new LanguageElement { ElementType = Catch });
		Assert.Equal(Catch, abort.FindTarget().ElementType);
		Assert.Null(new Abort().FindTarget());
	}
	[Fact]
	public void CloneIsDetachedAbort() {
		new LanguageElement().AddNode(abort);
		Assert.Null(Assert.IsType<Abort>(abort.Clone(new ElementCloneOptions())).Parent);
	}
	[Fact]
	public void AbortDescribesItself() {
		Assert.Equal("abort 79 Abort", $"{abort} {abort.GetImageIndex()} {abort.ElementType}");
	}
}

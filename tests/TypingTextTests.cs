/*
 * Checks TypingText through Program's frame loop: per-letter output, '@' as a line break, a reset
 * state afterwards, and Next disabled while typing fast.
 */
using Xunit;

public class TypingTextTests {

	[Fact]
	public void TypesOneLetterPerStepThenClearsState () {
		Program example = new Program();
		Assert.Equal(new[] { "Next enabled: H", "Next enabled: Hi", "Next enabled: Hi\n", "Next enabled: Hi\ny" }, example.Play("Hi@y", false));
		Assert.Equal("", example.typingText.strMessageText + example.typingText.strViewText);
		Assert.False(example.typingText.bAnimeStart || example.typingText.bAnimeStatus);
		// With a one-second interval, the check below shows that textshow puts up the first letter
		// at once, before any frame passes.
		example.typingText.fIntervalQ = 1;
		example.typingText.strMessageText = "Hi";
		example.typingText.textshow();
		Assert.Equal("H", example.typingText.strViewText);
	}

	[Fact]
	public void HighSpeedDisablesNextUntilShown () {
		Assert.Equal(new[] { "Next disabled: H", "Next disabled: Hi", "Next enabled: Hi" }, new Program().Play("Hi", true));
	}
}

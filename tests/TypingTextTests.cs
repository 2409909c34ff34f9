using Xunit;

public class TypingTextTests {

	[Fact]
	public void TypesOneLetterPerStepThenClearsState () {
		Program example = new Program();
		Assert.Equal(new[] { "Next enabled: H", "Next enabled: Hi", "Next enabled: Hi\n", "Next enabled: Hi\ny" }, example.Play("Hi@y", false));
		Assert.Equal("", example.typingText.strMessageText + example.typingText.strViewText);
		Assert.False(example.typingText.bAnimeStart || example.typingText.bAnimeStatus);
	}

	[Fact]
	public void HighSpeedDisablesNextUntilShown () {
		Assert.Equal(new[] { "Next disabled: H", "Next disabled: Hi", "Next enabled: Hi" }, new Program().Play("Hi", true));
	}

	[Fact]
	public void EmptyMessageShowsNothing () {
		Assert.Empty(new Program().Play("", false));
	}
}

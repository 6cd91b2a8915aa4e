using SybeTix;
using Xunit;

public class EngineWrapperTests
{
	[Fact]
	public void DatesBuiltFromPartsComeApartAgain()
	{
		double date = TimeUtilitiesWrapper.mdy(2, 29, 2024);
		Assert.Equal(29, TimeUtilitiesWrapper.dom(date));
		Assert.Equal(2024, TimeUtilitiesWrapper.year(date));
		Assert.Equal(0, TimeUtilitiesWrapper.mdy(1, 1, 1960));
		Assert.False(TimeUtilitiesWrapper.isLeapYear(1900));
	}

	[Fact]
	public void ColoursMixByBias()
	{
		Assert.Equal(0xff000000u, ColorUtilitiesWrapper.interpolateColor(0f, 0xff000000u, 0xffffffffu));
		Assert.Equal(0xff808080u, ColorUtilitiesWrapper.interpolateColor(0.5f, 0xff000000u, 0xffffffffu));
		Assert.Equal(0xffffffffu, ColorUtilitiesWrapper.getContrastingColor(0xff101010u, 0xff000000u));
	}

	[Fact]
	public void PressedKeysStayPressedUntilReleased()
	{
		KeyManagerWrapper.pressKey(KeyCode.KEYCODE_SHIFT);
		Assert.True(KeyManagerWrapper.isPressed(KeyCode.KEYCODE_SHIFT));
		Assert.False(KeyManagerWrapper.isPressed(KeyCode.KEYCODE_ALT));
		KeyManagerWrapper.releaseKey(KeyCode.KEYCODE_SHIFT);
		Assert.False(KeyManagerWrapper.isPressed(KeyCode.KEYCODE_SHIFT));
	}
}

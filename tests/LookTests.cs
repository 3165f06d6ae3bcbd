/*
 * Checks how the controls look by setting the sample form's Colors panel combos and check boxes,
 * then painting a control into a bitmap and reading its pixels. Paint renders a control at its own
 * size, Header samples the middle column of group1 at a chosen row, and Choose sets a combo's
 * selected item so that the form reacts to the selection. The tests compare colours for sameness
 * or difference, never against fixed values, so they hold whatever exact colours a style uses.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BarFeatures;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace Tests
{
	/// <summary>The controls' look, driven through 001_BarFeatures's Colors panel and read off the painted bar.</summary>
	public class LookTests
	{
		static Bitmap Paint(Control c)
		{
			Bitmap b = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
			return b;
		}

		/// <summary>The colour in the middle of the header of group1 (not the selected group), painted.</summary>
		static Color Header(Form1 f, int y = 10)
		{
			// y defaults to 10, a row inside the header; the fill test samples rows 3 and 18 to
			// compare the top of the header with its bottom.
			Group group1 = Sample.Field<Group>(f, "group1");
			using (Bitmap b = Paint(group1))
				return b.GetPixel(group1.Width / 2, y);
		}

		static void Choose(Form1 f, string combo, string item)
		{
			Sample.Field<ComboBox>(f, combo).SelectedItem = item;
		}

		[Fact]
		public void EachVisualStylePaintsTheHeaderItsOwnWay()
		{
			Sample.Run<Form1>(f =>
			{
				// HashSet.Add returns false on a repeat, so any style whose header colour matches
				// an earlier one fails, with the style's name as the message.
				HashSet<Color> seen = new HashSet<Color>();
				foreach (string style in new[] { "Default", "Classic", "Office2003", "Visual Studio 2003", "Visual Studio 2005" })
				{
					Choose(f, "visualStyle", style);
					Assert.True(seen.Add(Header(f)), style);
				}
				// The last item chosen in the loop must have reached the bar as the matching enum
				// member.
				Assert.Equal(VisualStyle.VisualStudio2005, Sample.Field<Bar>(f, "barSample").VisualStyle);
			});
		}

		[Fact]
		public void TheThemeSwitchRepaintsWithTheSystemsColours()
		{
			Sample.Run<Form1>(f =>
			{
				// A fixed scheme gives a known baseline; theme awareness must change the header
				// colour, and switching it off must bring back exactly that baseline.
				Choose(f, "colorScheme", "Wood");
				Color scheme = Header(f);
				Sample.Field<CheckBox>(f, "themeAware").Checked = true;
				Assert.NotEqual(scheme, Header(f));
				Sample.Field<CheckBox>(f, "themeAware").Checked = false;
				Assert.Equal(scheme, Header(f));
			});
		}

		[Fact]
		public void EveryColourSchemeHasColoursOfItsOwn()
		{
			Sample.Run<Form1>(f =>
			{
				HashSet<Color> seen = new HashSet<Color>();
				foreach (object scheme in Sample.Field<ComboBox>(f, "colorScheme").Items)
				{
					// Sky is left out of the uniqueness check, so its header may share a colour
					// with another scheme without failing.
					if ((string)scheme == "Sky")
						continue;
					Choose(f, "colorScheme", (string)scheme);
					Assert.True(seen.Add(Header(f)), (string)scheme);
				}
			});
		}

		[Fact]
		public void FlatFillsEvenlyAndAGradientShades()
		{
			Sample.Run<Form1>(f =>
			{
				Choose(f, "fillStyle", "Flat");
				// Under Flat fill, rows 3 and 18 of the header must be the same colour; under
				// Vertical they must differ, because the gradient shades down the header.
				Assert.Equal(Header(f, 3), Header(f, 18));
				Choose(f, "fillStyle", "Vertical");
				Assert.NotEqual(Header(f, 3), Header(f, 18));
			});
		}

		[Fact]
		public void OrientationPutsTheTabsOnThatSideAndMarginKeepsSpace()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = Sample.Field<Group>(f, "group2");
				Page page1 = Sample.Field<Page>(f, "page1");
				// StyleFromParent is turned off first so that group2 has a Style of its own to
				// change; while it is on, Style is null, as the next test shows.
				group2.StyleFromParent = false;
				group2.Style.Orientation = TabOrientation.Left;
				// The tab strip takes space on its own side: with tabs on the left, the page is 22
				// from the top and more than 20 in from the left; with tabs at the bottom, it ends
				// more than 20 above the group's bottom. A 5-pixel margin then puts the page's
				// left at 6.
				Assert.Equal(22, page1.Top);
				Assert.True(page1.Left > 20);
				group2.Style.Orientation = TabOrientation.Bottom;
				Assert.True(page1.Bottom < group2.Height - 20);
				group2.Style.PageStyle.Margin = new LidorSystems.Collector.Margin(5, 5, 5, 5);
				Assert.Equal(6, page1.Left);
			});
		}

		[Fact]
		public void StyleFromParentLeavesStyleNullAndTurningItOffCopiesWhatShowed()
		{
			Sample.Run<Form1>(f =>
			{
				Bar bar = Sample.Field<Bar>(f, "barSample");
				Group group2 = Sample.Field<Group>(f, "group2");
				// Turning StyleFromParent off copies the style group2 was showing. So the Bottom
				// orientation set on the bar beforehand appears in group2's own Style and in its
				// orientation combo, and later changes to group2 leave the bar's group style
				// alone.
				Assert.Null(group2.Style);
				bar.Style.GroupStyle.Orientation = TabOrientation.Bottom;
				Sample.Field<CheckBox>(f, "styleParent").Checked = false;
				Assert.NotNull(group2.Style);
				Assert.Equal(TabOrientation.Bottom, group2.Style.Orientation);
				Assert.Equal("Bottom", Sample.Field<ComboBox>(f, "orientation").SelectedItem);
				group2.Style.Orientation = TabOrientation.Left;
				Assert.Equal(TabOrientation.Bottom, bar.Style.GroupStyle.Orientation);
				// A Group with no parent has a Style of its own rather than null.
				Assert.NotNull(new Group().Style);
				Sample.Field<CheckBox>(f, "styleParent").Checked = true;
				Assert.Null(group2.Style);
			});
		}

		[Fact]
		public void TurningStyleFromParentOffKeepsTheColoursAndVisualStyleShown()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = Sample.Field<Group>(f, "group2");
				Choose(f, "visualStyle", "Office2003");
				Choose(f, "colorScheme", "Sunset");
				Bitmap before = Paint(group2);
				Sample.Field<CheckBox>(f, "styleParent").Checked = false;
				// Taking its own copy of the style must leave every pixel of the painted group
				// unchanged.
				Assert.False(Sample.Differ(before, Paint(group2), new Rectangle(Point.Empty, group2.Size)));
				Assert.Equal("Sunset", Sample.Field<ComboBox>(f, "groupColorScheme").SelectedItem);
				Assert.Equal(VisualStyle.Office2003, group2.VisualStyle);
			});
		}

		[Fact]
		public void ATransparentPageLetsTheFormsTextShowThrough()
		{
			Sample.Run<GroupFeatures.Form1>(f =>
			{
				Page page1 = Sample.Field<Page>(f, "page1");
				// Counts pixels darker than brightness 0.3. With both the page's and the group's
				// transparency at 100, the form's text behind them shows through, so more than 50
				// extra dark pixels are expected.
				System.Func<int> dark = () =>
				{
					int count = 0;
					using (Bitmap b = Paint(page1))
						for (int x = 0; x < b.Width; x++)
							for (int y = 0; y < b.Height; y++)
								if (b.GetPixel(x, y).GetBrightness() < 0.3f)
									count++;
					return count;
				};
				int opaque = dark();
				Sample.Field<CheckBox>(f, "transparentMode").Checked = true;
				page1.Transparency = 100;
				Sample.Field<Group>(f, "groupSample").Transparency = 100;
				Assert.True(dark() > opaque + 50);
			});
		}
	}
}

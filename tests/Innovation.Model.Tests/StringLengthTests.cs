using System;
using Xunit;

namespace Innovation.Model.Tests
{
	/// <summary>
	/// The rule every string property rests on: its setter keeps a value up to its column's length and refuses a longer one.
	/// </summary>
	public class StringLengthTests
	{
		#region Tests

		[Fact]
		public void SetterKeepsValueAtItsLimitAndRefusesALongerOne()
		{
			var article = new Article();
			// Limits checked: 200, 10, 300 and 800 characters. For example, 200 characters are
			// kept and 201 throw.
			AssertLimit(value => article.CArticleName = value, () => article.CArticleName, 200);
			var institution = new IMSInstitution();
			AssertLimit(value => institution.IMSInstitutionPost = value, () => institution.IMSInstitutionPost, 10);
			var source = new ArticleCollectSource();
			AssertLimit(value => source.ACSUrl = value, () => source.ACSUrl, 300);
			var reference = new ReferenceArticle();
			AssertLimit(value => reference.RAName = value, () => reference.RAName, 800);
		}

		#endregion

		#region Helpers

		private static void AssertLimit(Action<string> set, Func<string> get, int limit)
		{
			set(null);
			Assert.Null(get());
			string atLimit = new string('a', limit);
			set(atLimit);
			Assert.Equal(atLimit, get());
			Assert.Throws<ArgumentOutOfRangeException>(() => set(new string('b', limit + 1)));
			// A refused value must leave the earlier value in place, not a cut or cleared one.
			Assert.Equal(atLimit, get());
		}

		#endregion
	}
}

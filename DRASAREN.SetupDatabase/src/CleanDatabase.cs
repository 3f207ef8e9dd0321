/*
 * Empties the Company and Phrase tables through one context made with the instance, marking each
 * row deleted and saving once per table.
 */
using System.Linq;
using DRASAREN.Model;
namespace DRASAREN.SetupDatabase
{
	public class CleanDatabase
	{
		ixtevik_erpEntities ctx = new ixtevik_erpEntities();
		public void Clean()
		{
			// Companies are deleted and saved before phrases.
			DeleteCompany();
			DeletePhrase();

		}
		private void DeletePhrase()
		{
			foreach (var p in ctx.Phrase.Select(p => p))
				ctx.Phrase.DeleteObject(p);

			ctx.SaveChanges();
		}
		private void DeleteCompany()
		{
			foreach (var c in ctx.Company.Select(c => c))
				ctx.Company.DeleteObject(c);

			ctx.SaveChanges();
		}


	}
}

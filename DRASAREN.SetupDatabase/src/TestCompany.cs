/*
 * Returns the company named "Test Company", creating it through SetupTestCompany when none is
 * found and then looking it up again.
 */
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.SetupDatabase
{
	public static class TestCompany
	{
		public static Company GetObject()
		{
			Company result = SelectTestCompany();
			if (result == null)
			{
				// add the company
				SetupTestCompany testCompany = new SetupTestCompany();
				testCompany.CreateCompany();
				// and select again
				result = SelectTestCompany();

			}
			return result;
		}
		private static Company SelectTestCompany()
		{
			// Opens a new context on each call and yields null when no company has that name.
			return new ixtevik_erpEntities().Company.Where(c => c.Name == "Test Company").FirstOrDefault();
		}
	}
}

using System.Data;
using Android.Widget;
using MisaTec.Resources;
using Syncfusion.SfDataGrid;
using Xunit;

namespace MisaTec.Tests
{
    public class ResultsTests
    {
        [Fact]
        public void CostsOverviewGridHasOneRowAPlanningYear()
        {
            UsersInputfields.InputFields = AppInputs.Couple(1980, 1982, 2090);
            var Page = new LinearLayout(Android.App.Application.Context);

            General.FinancialPlanningCalculation(null, Page);
            var Grid = (SfDataGrid)DynamicLayouts.CostsOverview(Page).GetChildAt(0);

            var Table = (DataTable)Grid.ItemsSource;
            int Years = ProcessPlanningResults.PlanningResultsCurrent.Customer.Count;
            Assert.Equal(2080 - UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + 1, Years);
            Assert.Equal(Years, Table.Rows.Count);
            Assert.Equal(UsersInputfields.InputFields.PlanningProperties.PlanningStartYear.ToString(), Table.Rows[0][0]);
        }
    }
}

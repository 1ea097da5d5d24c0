using System.Windows.Forms;
using Xunit;

namespace DorvaDor.Tests
{
    [Collection("stand-ins")]
    public class LoginTests
    {
        [Fact]
        public void TheRightPasswordFillsTheSessionAndOpensTheScreen()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                // With a wrong password, LogIn finds no open frmVehicleRegistration and so returns
                // null.
                Assert.Null(Ui.LogIn<frmVehicleRegistration>("crusher1", "wrong", "btn_vehicleregistration"));
                Assert.Equal(new[] { "Invalid User Name or Password..!" }, dialogs.Seen);

                using (Form screen = Ui.LogIn<frmVehicleRegistration>("crusher1", "crusher@123", "btn_vehicleregistration"))
                {
                    Assert.NotNull(screen);
                    Assert.Equal(1, DataAccess.UserId);
                    Assert.Equal(501, DataAccess.OwnerId);
                    Assert.Equal("100", DataAccess.DistanceMaxCensus);
                    Assert.Equal("Shree Weighbridge", DataAccess.WeighBridgeName);
                    Assert.Equal("Welcome : Shree Stone Crusher", Ui.Get<Label>(screen, "lbl_username").Text);
                }
            }
        }
    }
}

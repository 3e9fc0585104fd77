/*
 * Holds the drive train's native-binding class, which has no members.
 */
namespace ixdedorDriveTrain {
  public class ixdedorDriveTrainSWIG {
  }

}

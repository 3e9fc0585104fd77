namespace ixdedorDriveTrain {
}

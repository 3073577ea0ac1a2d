namespace Lantezo.Hardware.Models.FirIL.Steps
{
}

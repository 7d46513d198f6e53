// DaqTask.2.cs imports this namespace; no type of it is used yet.
namespace NationalInstruments.DAQmx.Api.Interfaces
{
}

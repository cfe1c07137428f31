/*
 * Serializes a ServiceRequest built from three command-line arguments to memory, reads it back and
 * prints its fields.
 */
#:project ../src
#:property Nullable=disable
#:property PublishAot=false
using System.Runtime.Serialization;
using MELDADEX.APP.Service.Shared;

var serializer = new DataContractSerializer(typeof(ServiceRequest));
var wire = new MemoryStream();
serializer.WriteObject(wire, new ServiceRequest(args[0], int.Parse(args[1])) { Param = args[2] });
// Rewind so reading starts at the beginning.
wire.Position = 0;
var received = (ServiceRequest)serializer.ReadObject(wire);
Console.WriteLine($"{received.Type} {received.Action} {received.Param}");

/*
 * Round-trips a ServiceRequest and a ServiceResponse through DataContractSerializer, counts the
 * checks that pass or fail, and returns the failure count as the exit code.
 */
#:project ../src
#:property Nullable=disable
#:property PublishAot=false
using System.Runtime.Serialization;
using MELDADEX.APP.Service.Shared;

int passed = 0, failed = 0;

T Send<T>(T value)
{
    var serializer = new DataContractSerializer(typeof(T));
    var wire = new MemoryStream();
    serializer.WriteObject(wire, value);
    wire.Position = 0;
    return (T)serializer.ReadObject(wire);
}

void Check(string name, bool ok)
{
    // Only failures print, naming the check.
    if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); }
}

var request = Send(new ServiceRequest("Item", 2) { Query = new byte[] { 1, 2, 3 } });
// Token isn't set here, so the check expects it to come back null; Query is compared element by
// element.
Check("request", request.Type == "Item" && request.Action == 2 && request.Query.SequenceEqual(new byte[] { 1, 2, 3 }) && request.Token == null);
var response = Send(new ServiceResponse { Result = 5, Data = new byte[] { 9 } });
Check("response", response.Result == 5 && response.Data.SequenceEqual(new byte[] { 9 }));

Console.WriteLine($"{passed} passed, {failed} failed");
return failed;

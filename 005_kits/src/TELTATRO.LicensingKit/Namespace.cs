// The licensing kit of the product is not part of this fragment; files import its namespace.
namespace TELTATRO.LicensingKit
{
}

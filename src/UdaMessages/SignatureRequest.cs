/*
 * Request message with no fields of its own, creatable through UDAMessageFactory.
 */
namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    public class SignatureRequest : UDAMessageBase
    {
        public SignatureRequest()
        {
        }
    }
}

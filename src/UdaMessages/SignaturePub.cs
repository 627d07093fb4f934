/*
 * Message carrying signature text and a compressed flag. The flag defaults to true through the
 * text constructor but is false with the parameterless one.
 */
namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    public class SignaturePub : UDAMessageBase
    {
        /// <summary>
        /// The public parameterless constructor satisfies UDAMessageFactory's new() constraint.
        /// </summary>
        public SignaturePub()
        {
        }

        public SignaturePub(string text, bool compressed = true)
        {
            Text = text;
            Compressed = compressed;
        }

        public string Text { get; set; }
        public bool Compressed { get; set; }
    }
}

/*
 * Maps the Actionability enum to and from fixed "adapt-t:..." strings for Newtonsoft.Json,
 * covering both the enum and its nullable form. ReadJson turns a string token into one of five
 * members and WriteJson writes the matching string. A null goes through as JSON null, and any
 * other string or member throws. The converter has no instance fields, so the shared Singleton can
 * be reused.
 */
namespace Brimerel.Adapt.Health.Contracts.SerializationHelper
{
    using System;
    using Newtonsoft.Json;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    internal class ActionabilityConverter : JsonConverter
    {
        public override bool CanConvert(Type t)
        {
            // The nullable form is accepted so that Actionability? properties can use this
            // converter too and get null for a JSON null.
            return t == typeof(Actionability) || t == typeof(Actionability?);
        }

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // The null check comes first so that a JSON null never reaches the string switch
            // below.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Matching is exact and case-sensitive, so "ADAPT-T:2" or "adapt-t:2 " falls through
            // to the throw.
            switch (value)
            {
                case "adapt-t:1C":
                    return Actionability.AdaptT_Actionability1C;
                case "adapt-t:1S":
                    return Actionability.AdaptT_Actionability1S;
                case "adapt-t:2":
                    return Actionability.AdaptT_Actionability2;
                case "adapt-t:3":
                    return Actionability.AdaptT_Actionability3;
                case "adapt-t:D":
                    return Actionability.AdaptT_ActionabilityD;
            }
            // Every string that none of the five cases matches ends here, and a plain Exception is
            // thrown.
            throw new Exception("Cannot unmarshal type Actionability");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // The object is cast straight to the enum, so a boxed value of any other type fails
            // here rather than in the switch.
            var value = (Actionability)untypedValue;
            switch (value)
            {
                case Actionability.AdaptT_Actionability1C:
                    serializer.Serialize(writer, "adapt-t:1C");
                    return;
                case Actionability.AdaptT_Actionability1S:
                    serializer.Serialize(writer, "adapt-t:1S");
                    return;
                case Actionability.AdaptT_Actionability2:
                    serializer.Serialize(writer, "adapt-t:2");
                    return;
                case Actionability.AdaptT_Actionability3:
                    serializer.Serialize(writer, "adapt-t:3");
                    return;
                case Actionability.AdaptT_ActionabilityD:
                    serializer.Serialize(writer, "adapt-t:D");
                    return;
            }
            // Any enum value outside the five cases reaches this throw, for example the default 0
            // or an integer cast to Actionability.
            throw new Exception("Cannot marshal type Actionability");
        }

        public static readonly ActionabilityConverter Singleton = new ActionabilityConverter();
    }
}

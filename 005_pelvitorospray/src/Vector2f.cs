/*
 * Stores two floats as public DataMember fields, so DataContract serialization writes and reads
 * both.
 */
using System.Runtime.Serialization;
using System.ServiceModel;



namespace pelvitor.ospray
{
    [DataContract]
    public struct Vector2f
    {
        /// <summary>
        /// As a struct, it also has a parameterless form that leaves x and y at zero.
        /// </summary>
        public Vector2f(float px,float py)
        {
            x=px;
            y=py;
        }
        [DataMember] public float x;
        [DataMember] public float y;
    }
}

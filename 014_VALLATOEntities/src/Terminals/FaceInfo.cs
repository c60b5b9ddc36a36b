/*
 * Int-and-string counterpart of FaceTmp's fields, with the face template held as a string.
 */
namespace VALLATO.Entities.Terminals
{
    public class FaceInfo
    {
        public int Size;
        public int Pin;
        public int FaceID;
        public int Valid;
        public int Reserve;
        public int ActiveTime;
        public int VfCount;
        public string Face;
    }
}

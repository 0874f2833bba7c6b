using System;

namespace De.BradeFen.CommonLib.Objects.ERezept.Entities
{
    /// <summary>
    /// Entweder ein E-Rezept oder das eingescannte Bild eines Muster-16-Rezepts.
    /// </summary>
    public class ImageOrERezeptMetaData
    {
        private readonly byte[] imagedata;

        /// <param name="eRezeptMetaData">das E-Rezept oder null</param>
        /// <param name="imagedata">das Bild (PNG) oder null</param>
        public ImageOrERezeptMetaData(string apoName, int apoIK, ERezeptMetaData eRezeptMetaData, byte[] imagedata)
        {
            ApoName = apoName;
            ApoIK = apoIK;
            ERezeptMetaData = eRezeptMetaData;
            this.imagedata = imagedata;
        }

        public ERezeptMetaData ERezeptMetaData { get; private set; }

        public string ApoName { get; private set; }

        public int ApoIK { get; private set; }

        public bool IsERezept()
        {
            return ERezeptMetaData != null && ERezeptMetaData.IsERezept();
        }

        public string GetBase64Imagedata()
        {
            return imagedata == null ? "" : Convert.ToBase64String(imagedata);
        }
    }
}

// Stand-in for the platform's EHR entities (EHR.Entities) that PHARM points at; outside PHARM.
using System;
using VCLib.Entities;

namespace EHR.Entities
{
  public class EHR_RUS_2M69I03GTD : VCLibDataObject
  {
    public EHR_RUS_2M69I03GTD() : base("EHR.EHR_RUS_2M69I03GTD") { }
  }

  public class EHR_RUS_3BA39V4RDC : VCLibDataObject
  {
    public EHR_RUS_3BA39V4RDC() : base("EHR.EHR_RUS_3BA39V4RDC") { }
  }

  public class EHR_RUS_575VSF88OG : VCLibDataObject
  {
    public EHR_RUS_575VSF88OG() : base("EHR.EHR_RUS_575VSF88OG") { }
  }

  public class EHR_RUS_9A9G09E8KL : VCLibDataObject
  {
    public EHR_RUS_9A9G09E8KL() : base("EHR.EHR_RUS_9A9G09E8KL") { }
  }

  public class EHR_RUS_C20006 : VCLibDataObject
  {
    public EHR_RUS_C20006() : base("EHR.EHR_RUS_C20006") { }
  }

  public class EHR_RUS_CLP14FVIRJ : VCLibDataObject
  {
    public EHR_RUS_CLP14FVIRJ() : base("EHR.EHR_RUS_CLP14FVIRJ") { }
  }

  public class EHR_RUS_DSG207 : VCLibDataObject
  {
    public EHR_RUS_DSG207() : base("EHR.EHR_RUS_DSG207") { }
  }

  public class EHR_RUS_DVL105 : VCLibDataObject
  {
    public EHR_RUS_DVL105() : base("EHR.EHR_RUS_DVL105") { }
  }

  public class EHR_RUS_H17F8UTS3N : VCLibDataObject
  {
    public EHR_RUS_H17F8UTS3N() : base("EHR.EHR_RUS_H17F8UTS3N") { }
  }

  public class EHR_RUS_M00002 : VCLibDataObject
  {
    public EHR_RUS_M00002() : base("EHR.EHR_RUS_M00002") { }
  }

  public class EHR_RUS_NSV101 : VCLibDataObject
  {
    public EHR_RUS_NSV101() : base("EHR.EHR_RUS_NSV101") { }
  }

  public class EHR_RUS_P08TSH954N : VCLibDataObject
  {
    public EHR_RUS_P08TSH954N() : base("EHR.EHR_RUS_P08TSH954N") { }
  }

  public class EHR_RUS_S0JLHGTLBJ : VCLibDataObject
  {
    public EHR_RUS_S0JLHGTLBJ() : base("EHR.EHR_RUS_S0JLHGTLBJ") { }
  }

  public class EHR_RUS_VZN431 : VCLibDataObject
  {
    public EHR_RUS_VZN431() : base("EHR.EHR_RUS_VZN431") { }
  }
}

/*
 * Builds the slide rotation for the story: each read of Slides creates fresh slide controls and
 * returns them in a fixed order.
 */
using System.Collections.Generic;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
  public class MisarelSlideStory : ISlideStory
  {
    #region ISlideStory Members

    public List<ISlide> Slides
    {
      get
      {
        var slides = new List<ISlide>();

        #region add slides

        // One instance per slide type is created on each call, and some are added several times,
        // so the 13 entries point to only 8 objects, with agenda filling four of them.
        MisarelAgenda agenda = new MisarelAgenda();
        MSDNPromo msdnPromo = new MSDNPromo();
        TechNetPromo techNetPromo = new TechNetPromo();
        SpecialPromo specialPromo = new SpecialPromo();
        VisualStudioPromo visualStudioPromo = new VisualStudioPromo();
				MisarelNextSession nextSession = new MisarelNextSession();
				MisarelCurrentSession currentSession = new MisarelCurrentSession();
        JalnoVo.Base.SilverlightPromo silverlightPromo = new JalnoVo.Base.SilverlightPromo();


        // the first slide has to be the agenda
        slides.Add(agenda);

				slides.Add(visualStudioPromo);
				slides.Add(nextSession);
        slides.Add(silverlightPromo);
        slides.Add(agenda);
				slides.Add(techNetPromo);
				slides.Add(currentSession);

				slides.Add(agenda);
				slides.Add(specialPromo);

				slides.Add(nextSession);

				slides.Add(agenda);
				slides.Add(msdnPromo);



				// The list ends on currentSession, its second appearance after position seven.
				slides.Add(currentSession);

        return slides;

        #endregion
      }
    }

    #endregion
  }
}

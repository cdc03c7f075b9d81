<rowset name="jobs">
  <row jobID="1" cost="98000.25" startDate="2014-07-18 09:00:00" />
  <row jobID="2" cost="150" startDate="2014-07-18 10:00:00" />
</rowset>

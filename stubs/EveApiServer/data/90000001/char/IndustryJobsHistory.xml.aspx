<rowset name="jobs">
  <row jobID="1" cost="1234.5" probability="0.5" startDate="2014-07-19 15:47:06" />
</rowset>
